/*
 * Export options class that adds only a PageRange string, which is null until set.
 */
namespace DevExpress.XtraPrinting {
	public class PdfExportOptions : ExportOptionsBase {
		public string PageRange { get; set; }
	}
}
