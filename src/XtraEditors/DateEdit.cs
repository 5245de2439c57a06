/*
 * Defines a date editor that opens a plain popup form and exposes its settings as the date
 * repository item.
 */
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public class DateEdit : PopupBaseEdit {
		public DateEdit() { }
		public override string EditorTypeName { get { return "DateEdit"; } }
		/// <summary>
		/// Yields null when the base properties are not a RepositoryItemDateEdit.
		/// </summary>
		public new RepositoryItemDateEdit Properties { get { return base.Properties as RepositoryItemDateEdit; } }
		protected override PopupBaseForm CreatePopupForm() { return new PopupBaseForm(this); }
	}
}
