/*
 * Page groups know their page, which the group collection sets on insert and clears on removal
 * only when that collection has an owning page. A group's Ribbon is read through that page. The
 * change hooks and the image-URI members do nothing in the base. Item links are created with the
 * group as their owner.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public class RibbonPageGroup : Component, IDXImageUriClient {
		RibbonPageGroupItemLinkCollection itemLinks;
		public RibbonPageGroup() {
			itemLinks = new RibbonPageGroupItemLinkCollection(this);
			Enabled = true;
		}
		public string Text { get; set; }
		public bool Enabled { get; set; }
		public RibbonPage Page { get; internal set; }
		/// <summary>
		/// Null when the group is on no page or its page is on no ribbon.
		/// </summary>
		public RibbonControl Ribbon { get { return Page != null ? Page.Ribbon : null; } }
		public RibbonPageGroupItemLinkCollection ItemLinks { get { return itemLinks; } }
		public object Images { get { return null; } }
		protected internal virtual void OnLinksChanged(CollectionChangeEventArgs e) { }
		protected internal virtual void OnImageIndexChanged() { }
		protected internal virtual void OnGlyphChanged() { }
		protected internal virtual void OnImageUriChanged() { }
		protected internal virtual void OnSvgImageChanged() { }
		protected internal virtual void OnSvgImageSizeChanged() { }
		bool IDXImageUriClient.SupportsLookAndFeel { get { return false; } }
		bool IDXImageUriClient.SupportsGlyphSkinning { get { return false; } }
		UserLookAndFeel IDXImageUriClient.LookAndFeel { get { return null; } }
		void IDXImageUriClient.SetGlyphSkinningValue(bool value) { }
		bool IDXImageUriClient.IsDesignMode { get { return DesignMode; } }
	}
	[ComVisible(true)]
	public class RibbonPageGroupCollection : Collection<RibbonPageGroup> {
		RibbonPage page;
		public RibbonPageGroupCollection(RibbonPage page) {
			this.page = page;
		}
		public RibbonPageGroup GetGroupByText(string text) {
			// String equality is ordinal. With duplicate texts the first match wins, and the
			// result is null when nothing matches; a null text finds a group whose Text is null.
			return this.FirstOrDefault(g => g.Text == text);
		}
		protected override void InsertItem(int index, RibbonPageGroup item) {
			base.InsertItem(index, item);
			// An ownerless collection, such as a page's MergedGroups, keeps the group's current
			// Page.
			if(page != null) item.Page = page;
		}
		protected override void RemoveItem(int index) {
			if(page != null) this[index].Page = null;
			base.RemoveItem(index);
		}
	}
	[ComVisible(true)]
	public abstract class BaseRibbonItemLinkCollection : BarItemLinkCollection {
		public abstract RibbonControl Ribbon { get; }
	}
	[ComVisible(true)]
	public class RibbonMiniToolbar : Component {
		public RibbonMiniToolbarCollection Collection { get; internal set; }
	}
}
