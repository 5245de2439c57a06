/*
 * Defines backstage view items and the control that holds them. The control's item collection sets
 * each item's Control to the owning control on insert and clears it on removal. The control raises
 * ItemClick with event args that carry the clicked item. Items start enabled, and the base Assign
 * copies only the Enabled flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
	[ComVisible(true)]
	public class BackstageViewItemEventArgs : EventArgs {
		BackstageViewItemBase item;
		public BackstageViewItemEventArgs(BackstageViewItemBase item) {
			this.item = item;
		}
		public BackstageViewItemBase Item { get { return item; } }
	}
	[ComVisible(true)]
	public abstract class BackstageViewItemBase : Component {
		public BackstageViewItemBase() {
			Enabled = true;
		}
		public bool Enabled { get; set; }
		public BackstageViewControl Control { get; internal set; }
		protected virtual AppearanceObject CreateAppearance() {
			return new AppearanceObject();
		}
		protected abstract BackstageViewItemBase CloneItemCore();
		public virtual void Assign(BackstageViewItemBase item) {
			Enabled = item.Enabled;
		}
		protected virtual void KeyTipItemClick() { }
	}
	[ComVisible(true)]
	public abstract class BackstageViewItem : BackstageViewItemBase { }
	[ComVisible(true)]
	public class BackstageViewItemCollection : System.Collections.ObjectModel.Collection<BackstageViewItemBase> {
		BackstageViewControl owner;
		public BackstageViewItemCollection(BackstageViewControl owner) {
			this.owner = owner;
		}
		protected override void InsertItem(int index, BackstageViewItemBase item) {
			// The base insert runs first, so a failed insert never sets Control.
			base.InsertItem(index, item);
			item.Control = owner;
		}
		protected override void RemoveItem(int index) {
			// Control is cleared before removal, since this[index] names a different item once the
			// base has removed it.
			this[index].Control = null;
			base.RemoveItem(index);
		}
	}
	[ComVisible(true)]
	public class BackstageViewControl : Control {
		BackstageViewItemCollection items;
		public BackstageViewControl() {
			items = new BackstageViewItemCollection(this);
		}
		public BackstageViewItemCollection Items { get { return items; } }
		public event BackstageViewItemEventHandler ItemClick;
		protected internal virtual void RaiseItemClick(BackstageViewItemBase item) {
			// With no handlers attached, nothing happens and no event args are created.
			if(ItemClick != null) ItemClick(this, new BackstageViewItemEventArgs(item));
		}
		protected internal virtual BackstageViewControl GetOwnerControl() {
			return this;
		}
		public virtual void Close() {
			// Closing only hides the control through Control.Hide; it stays alive and keeps its
			// items.
			Hide();
		}
	}
}
