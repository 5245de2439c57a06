/*
 * Settings for time and date editors. Each instance creates its buttons, mask and formats once and
 * exposes them through read-only properties, so callers change their contents rather than replace
 * them. A date edit also owns a whole time-edit settings object for the time part of its calendar.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemTimeEdit : RepositoryItemPopupBase {
		readonly EditorButtonCollection buttons = new EditorButtonCollection();
		readonly TimeEditMaskProperties mask = new TimeEditMaskProperties();
		public override string EditorTypeName { get { return "TimeEdit"; } }
		public EditorButtonCollection Buttons { get { return buttons; } }
		public TimeEditMaskProperties Mask { get { return mask; } }
	}
	public class RepositoryItemDateEdit : RepositoryItemPopupBase {
		/// <summary>
		/// Created with the date settings and never replaced; changes go to this object's own
		/// properties.
		/// </summary>
		readonly RepositoryItemTimeEdit calendarTimeProperties = new RepositoryItemTimeEdit();
		readonly EditorButtonCollection buttons = new EditorButtonCollection();
		readonly DateEditMaskProperties mask = new DateEditMaskProperties();
		readonly FormatInfo displayFormat = new FormatInfo(), editFormat = new FormatInfo();
		public override string EditorTypeName { get { return "DateEdit"; } }
		public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTimeProperties; } }
		public EditorButtonCollection Buttons { get { return buttons; } }
		public DateEditMaskProperties Mask { get { return mask; } }
		public FormatInfo DisplayFormat { get { return displayFormat; } }
		public FormatInfo EditFormat { get { return editFormat; } }
	}
}
