/*
 * Defines the list box used inside drop-down lists and a variant hosted by a popup form.
 * SimplePopupListBox keeps its own item collection and item height, and exposes the scroll info of
 * its view info. PopupListBox adds a link to its hosting popup form and reaches the owner editor
 * through that form. ComboBoxPopupListBoxForm adds nothing to the base popup form.
 */
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// The list box of a drop-down list: fixed-height items unless auto height is on.
	/// </summary>
	public class SimplePopupListBox : BaseListBoxControl {
		/// <summary>
		/// Each list box owns its own items, and ItemsCore hands this collection to the base list
		/// box.
		/// </summary>
		readonly ListBoxItemCollection items = new ListBoxItemCollection();
		int itemHeight;
		public SimplePopupListBox() { }
		protected override ListBoxItemCollection ItemsCore { get { return items; } }
		public int ItemHeight {
			get { return itemHeight; }
			set { itemHeight = value; }
		}
		public bool IsMeasureItemAssigned { get { return false; } }
		public bool IsItemAutoHeight { get { return ItemAutoHeight; } }
		public DevExpress.XtraEditors.ViewInfo.ListBoxScrollInfo ScrollInfo { get { return ViewInfo.ScrollInfo; } }
		public virtual int CalcItemWidth(GraphicsInfo gInfo, object item) { return 0; }
	}
	/// <summary>
	/// The list box hosted by a popup form; its owner edit is the form's edit.
	/// </summary>
	public class PopupListBox : SimplePopupListBox {
		readonly PopupBaseForm ownerForm;
		public PopupListBox(PopupBaseForm ownerForm) {
			this.ownerForm = ownerForm;
		}
		/// <summary>
		/// Null when there is no hosting form, or when the form has no owner edit.
		/// </summary>
		public PopupBaseEdit OwnerEdit { get { return ownerForm != null ? ownerForm.OwnerEdit : null; } }
		protected bool IsLoading { get { return false; } }
		protected bool IsDisposing { get { return Disposing; } }
		protected bool CanChangeSelection { get { return true; } }
		protected bool EnableAccessibleOnSelectedIndexChanged { get { return false; } }
		protected virtual BaseAccessible CreateAccessibleInstance() { return new BaseAccessible(); }
		protected internal virtual void OnSelectionChanged() { }
		protected virtual void OnLoaded() { }
	}
	public class ComboBoxPopupListBoxForm : PopupBaseForm {
		public ComboBoxPopupListBoxForm(PopupBaseEdit ownerEdit) : base(ownerEdit) { }
	}
}
