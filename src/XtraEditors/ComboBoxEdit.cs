using System.ComponentModel;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// An editor that picks its value from a drop-down list.
	/// </summary>
	public class ComboBoxEdit : PopupBaseEdit {
		public ComboBoxEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		protected override PopupBaseForm CreatePopupForm() { return null; }
	}
}
