// Stand-in for the printing system: the document pages and brick owners it builds and the exports it runs.
// Bodies are empty; nothing is rendered or written.
namespace DevExpress.XtraPrinting {
	public class PrintingSystemBase {
		public void ExportToDocx(string filePath, DocxExportOptions options) { }
		public ProgressReflector ProgressReflector { get { return null; } }
		public bool CancelPending { get { return false; } }
	}
	public class ProgressReflector { }
	public class Page { }
}
namespace DevExpress.XtraPrinting.Native {
	public interface IBrickOwner { }
}
