// Stand-in for the filter UI template controls that the default template provider builds (range,
// date-time range, choice, lookup and token templates) and whose designer halves are not part of
// the library. Each is an empty user control.
namespace DevExpress.XtraEditors.Filtering.Templates.Range {
	public class DefaultTemplate : XtraUserControl { }
	public class RangeTemplate : XtraUserControl { }
	public class TextTemplate : XtraUserControl { }
	public class SpinTemplate : XtraUserControl { }
}
namespace DevExpress.XtraEditors.Filtering.Templates.DateTimeRange {
	public class DefaultTemplate : XtraUserControl { }
	public class CalendarTemplate : XtraUserControl { }
}
namespace DevExpress.XtraEditors.Filtering.Templates.Choice {
	public class DefaultTemplate : XtraUserControl { }
	public class CheckTemplate : XtraUserControl { }
	public class ToggleTemplate : XtraUserControl { }
	public class ListTemplate : XtraUserControl { }
	public class DropDownTemplate : XtraUserControl { }
}
namespace DevExpress.XtraEditors.Filtering.Templates.Lookup {
	public class ListTemplate : XtraUserControl { }
	public class DropDownTemplate : XtraUserControl { }
	public class TokenTemplate : XtraUserControl { }
}
