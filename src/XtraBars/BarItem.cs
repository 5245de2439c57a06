/*
 * Models bar items and the links that place them in container items. BarItemLinkCollection.Add
 * asks the item for a link through CreateLink, so a container item yields a
 * BarCustomContainerItemLink whose VisibleLinks is the item's own ItemLinks. Inserts and removes
 * are then reported to OnCollectionChanged as Add or Remove actions.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public interface BarLinksHolder {
		bool Enabled { get; }
	}
	[ComVisible(true)]
	public class BarItem : Component {
		protected bool fIsPrivateItem;
		public BarItem() { }
		public virtual BarManager Manager { get; set; }
		public virtual string Caption { get; set; }
		public virtual int ImageIndex { get; set; }
		protected internal virtual bool IsPrivateItem { get { return fIsPrivateItem; } }
		protected internal virtual DefaultBoolean DefaultAllowStubGlyph { get { return DefaultBoolean.Default; } }
		/// <summary>
		/// Only an explicit False forbids the stub glyph; Default and True both allow it.
		/// </summary>
		protected internal virtual bool ActualAllowStubGlyph { get { return DefaultAllowStubGlyph != DefaultBoolean.False; } }
		protected internal virtual BarItemPaintStyle CalcRealPaintStyle(BarItemLink link) {
			return BarItemPaintStyle.Standard;
		}
		protected internal virtual void OnItemChanged() { }
		protected internal virtual BarItemLink CreateLink() {
			return new BarItemLink(this);
		}
	}
	[ComVisible(true)]
	public class BarItemLink {
		BarItem item;
		public BarItemLink(BarItem item) {
			this.item = item;
			Visible = true;
		}
		public BarItem Item { get { return item; } }
		public bool Visible { get; set; }
		public virtual bool CanVisible { get { return Visible; } }
	}
	[ComVisible(true)]
	public class BarItemLinkCollection : CollectionBase {
		public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
		protected internal virtual object Owner { get { return null; } }
		protected internal virtual bool IsMergedState { get { return false; } }
		public bool HasVisibleItems {
			get {
				// Stops at the first link that can be visible; an empty collection gives false.
				foreach(BarItemLink link in this)
					if(link.CanVisible) return true;
				return false;
			}
		}
		public virtual BarItemLink Add(BarItem item) {
			// Each call creates a new link, so adding the same item twice gives two links.
			BarItemLink link = item.CreateLink();
			List.Add(link);
			return link;
		}
		protected override void OnInsertComplete(int index, object value) {
			base.OnInsertComplete(index, value);
			OnCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
		}
		/// <summary>
		/// Clear goes through OnClearComplete instead, so it reports no Remove action here.
		/// </summary>
		protected override void OnRemoveComplete(int index, object value) {
			base.OnRemoveComplete(index, value);
			OnCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
		}
		protected virtual void OnCollectionChanged(CollectionChangeEventArgs e) { }
	}
	[ComVisible(true)]
	public class BarCustomContainerItem : BarItem {
		BarItemLinkCollection itemLinks = new BarItemLinkCollection();
		public BarCustomContainerItem() { }
		public BarCustomContainerItem(BarManager barManager) : this() {
			Manager = barManager;
		}
		public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
		protected internal override BarItemLink CreateLink() {
			return new BarCustomContainerItemLink(this);
		}
	}
	[ComVisible(true)]
	public class BarCustomContainerItemLink : BarItemLink {
		public BarCustomContainerItemLink(BarCustomContainerItem item) : base(item) { }
		/// <summary>
		/// The constructor accepts only a BarCustomContainerItem, so this cast holds.
		/// </summary>
		public BarItemLinkCollection VisibleLinks { get { return ((BarCustomContainerItem)Item).ItemLinks; } }
	}
	[ComVisible(true)]
	public class BarLinkContainerItem : BarCustomContainerItem {
		public BarLinkContainerItem() { }
		/// <summary>
		/// Adds one link per item, in array order, through ItemLinks.Add.
		/// </summary>
		public void AddItems(BarItem[] items) {
			foreach(BarItem item in items)
				ItemLinks.Add(item);
		}
	}
}
