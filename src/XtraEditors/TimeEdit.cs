using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// A time editor whose drop-down is the touch time editor.
	/// </summary>
	public class TimeEdit : PopupBaseEdit {
		public TimeEdit() { }
		public override string EditorTypeName { get { return "TimeEdit"; } }
		public new RepositoryItemTimeEdit Properties { get { return base.Properties as RepositoryItemTimeEdit; } }
		protected override PopupBaseForm CreatePopupForm() { return new TouchPopupTimeEditForm(this); }
	}
}
