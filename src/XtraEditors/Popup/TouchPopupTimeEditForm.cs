/*
 * Provides the time editor's drop-down, a popup form that hosts a touch calendar of wheels. The
 * constructor records the editor's value from before editing and adds the calendar. The calendar
 * is also the embedded control, so it sets the form's size. The OK button closes the popup through
 * the owner and the close button cancels it, each after setting DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popups;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// The time editor's drop-down: a touch calendar of hour, minute and second wheels.
	/// </summary>
	public class TouchPopupTimeEditForm : PopupBaseForm {
		readonly object oldEditValue;
		public TouchPopupTimeEditForm(TimeEdit ownerEdit) : base(ownerEdit) {
			oldEditValue = ownerEdit != null ? ownerEdit.EditValue : null;
			CreateTouchCalendar();
			if(TouchCalendar != null)
				Controls.Add(TouchCalendar);
		}
		public TouchCalendar TouchCalendar { get; protected set; }
		protected virtual void CreateTouchCalendar() {
			TouchCalendar = new TimeEditTouchCalendar(this);
		}
		protected override Control EmbeddedControl { get { return TouchCalendar; } }
		protected object OldEditValue { get { return oldEditValue; } }
		protected bool IsCancel { get { return DialogResult == DialogResult.Cancel; } }
		public virtual void SetDate(object val) { }
		public Size CalcFormSize() { return CalcFormSizeCore(); }
		protected virtual void OnOkButtonClick() {
			DialogResult = DialogResult.OK;
			if(OwnerEdit != null) OwnerEdit.ClosePopup();
		}
		protected virtual void OnCloseButtonClick() {
			DialogResult = DialogResult.Cancel;
			if(OwnerEdit != null) OwnerEdit.CancelPopup();
		}
	}
}
