/*
 * Abstract base class with no members; the DOCX and PDF option classes derive from it.
 */
namespace DevExpress.XtraPrinting {
	public abstract class ExportOptionsBase {
	}
}
