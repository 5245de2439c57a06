/*
 * Defines the base editor that owns a drop-down window. The window is created on the first request
 * through the abstract CreatePopupForm and disposed together with the editor. ShowPopup does
 * nothing when the popup is already open, the editor is read-only, or no form is created;
 * otherwise it marks the popup open and shows the form. ClosePopup clears the flag and hides the
 * form, and by default CancelPopup does the same.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// An editor with a drop-down window. ShowPopup creates the window once (CreatePopupForm) and
	/// shows it when CanShowPopup allows; ClosePopup hides it.
	/// </summary>
	public abstract class PopupBaseEdit : ButtonEdit {
		PopupBaseForm popupForm;
		bool isPopupOpen;
		protected PopupBaseEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupBase Properties { get { return base.Properties as RepositoryItemPopupBase; } }
		[Browsable(false)]
		public virtual bool IsPopupOpen { get { return isPopupOpen; } }
		[Browsable(false)]
		protected internal PopupBaseForm PopupForm { get { return popupForm; } }
		protected abstract PopupBaseForm CreatePopupForm();
		public PopupBaseForm GetPopupEditForm() {
			if(popupForm == null) popupForm = CreatePopupForm();
			return popupForm;
		}
		/// <summary>
		/// The cast reads ReadOnly through BaseEdit.Properties instead of the Properties that this
		/// class hides it with.
		/// </summary>
		protected virtual bool CanShowPopup { get { return !((BaseEdit)this).Properties.ReadOnly; } }
		protected internal virtual bool AllowPopupTabOut { get { return true; } }
		public virtual void ShowPopup() {
			if(IsPopupOpen || !CanShowPopup) return;
			PopupBaseForm form = GetPopupEditForm();
			if(form == null) return;
			// The flag is set before the form is shown, so a ShowPopup call made while the form is
			// showing returns at the guard.
			isPopupOpen = true;
			form.ShowPopupForm();
		}
		public virtual void ClosePopup() {
			if(!IsPopupOpen) return;
			isPopupOpen = false;
			PopupForm.HidePopupForm();
		}
		public virtual void CancelPopup() { ClosePopup(); }
		protected internal virtual void CheckFocusedAccessibleObject() { }
		[DXCategory(CategoryName.Events)]
		public event EventHandler<PopupAllowClickEventArgs> PopupAllowClick;
		protected internal virtual void RaisePopupAllowClick(PopupAllowClickEventArgs e) {
			if(PopupAllowClick != null) PopupAllowClick(this, e);
		}
		protected override void Dispose(bool disposing) {
			if(disposing && popupForm != null) {
				popupForm.Dispose();
				// The field is cleared so that a later GetPopupEditForm builds a new form instead
				// of returning the disposed one.
				popupForm = null;
			}
			base.Dispose(disposing);
		}
	}
}
