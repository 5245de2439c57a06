/*
 * Declares an empty export mode enumeration and an export options class with no members.
 */
namespace DevExpress.XtraPrinting {
	public enum DocxExportMode {
	}
	public class DocxExportOptions : ExportOptionsBase {
	}
}
