/*
 * Provides the drop-down window of a popup editor as a borderless form that stays off the taskbar
 * and is placed by code. ShowPopupForm sizes the window from the embedded control, never smaller
 * than a minimum size. It then places the window just below the owner editor in screen coordinates
 * and shows it, and HidePopupForm hides it. Subclasses supply the embedded control and the view
 * info. Escape asks the owner to cancel the popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// The drop-down window of a popup editor. It is a borderless top-level form owned by the editor;
	/// ResultValue is what the editor takes when the window closes.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupBaseForm : Form {
		readonly PopupBaseEdit ownerEdit;
		PopupBaseFormViewInfo viewInfo;
		public PopupBaseForm(PopupBaseEdit ownerEdit) {
			this.ownerEdit = ownerEdit;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			// With a manual start position, the Location set in ShowPopupForm stays in effect when
			// the form is shown.
			StartPosition = FormStartPosition.Manual;
		}
		[Browsable(false)]
		public PopupBaseEdit OwnerEdit { get { return ownerEdit; } }
		[Browsable(false)]
		public RepositoryItem Properties { get { return OwnerEdit != null ? OwnerEdit.Properties : null; } }
		[Browsable(false)]
		public virtual UserLookAndFeel LookAndFeel { get { return OwnerEdit != null ? OwnerEdit.LookAndFeel : null; } }
		[Browsable(false)]
		public PopupBaseFormViewInfo ViewInfo {
			get {
				// The view info is created once, on first read. With the base CreateViewInfo it
				// stays null, and every read calls the factory again.
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		protected virtual PopupBaseFormViewInfo CreateViewInfo() { return null; }
		protected virtual Control EmbeddedControl { get { return null; } }
		protected virtual Size MinFormSize { get { return new Size(100, 20); } }
		[Browsable(false)]
		public virtual object ResultValue { get { return OwnerEdit != null ? OwnerEdit.EditValue : null; } }
		[Browsable(false)]
		public virtual bool FormContainsFocus { get { return ContainsFocus; } }
		public virtual void ShowPopupForm() {
			Size = CalcFormSizeCore();
			if(OwnerEdit != null && OwnerEdit.IsHandleCreated)
				Location = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height));
			Show();
		}
		public virtual void HidePopupForm() {
			Hide();
		}
		protected virtual Size CalcFormSizeCore() {
			Control embedded = EmbeddedControl;
			return CalcFormSize(embedded != null ? embedded.Size : Size.Empty);
		}
		/// <summary>
		/// The content size, made no smaller than MinFormSize.
		/// </summary>
		protected virtual Size CalcFormSize(Size contentSize) {
			Size min = MinFormSize;
			// Example: a content size of 60 by 200 with the default 100 by 20 minimum gives 100 by
			// 200.
			return new Size(Math.Max(contentSize.Width, min.Width), Math.Max(contentSize.Height, min.Height));
		}
		public virtual bool AllowMouseClick(Control control, Point mousePosition) {
			// A click on the form itself or on any control inside it counts as a click within the
			// popup.
			return control != null && (control == this || Contains(control));
		}
		public virtual void ProcessKeyDown(KeyEventArgs e) {
			if(e.KeyCode == Keys.Escape && OwnerEdit != null) {
				OwnerEdit.CancelPopup();
				e.Handled = true;
			}
		}
	}
}
