// Stand-in for the printing localization: resource finder, localizer strings and the localizable
// property-grid converter. Nothing is looked up; strings come back as the default.
using System.ComponentModel;
namespace DevExpress.Printing {
	public class ResFinder { }
}
namespace DevExpress.Utils.Design {
	public class LocalizableExpandableObjectTypeConverter : ExpandableObjectConverter { }
}
namespace DevExpress.XtraPrinting.Localization {
	public enum PreviewStringId { ExportOptionsForm_CaptionDocx, SaveDlg_FilterDocx }
	public static class PreviewLocalizer {
		public static string GetString(PreviewStringId id) { return null; }
	}
}
