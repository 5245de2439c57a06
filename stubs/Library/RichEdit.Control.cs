// Stand-in for the rich-text control: its owner contract, the inner control the printers render
// through, the command ids and the table style form's controller.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Utils {
	public interface IBatchUpdateable { }
}
namespace DevExpress.XtraRichEdit {
	public interface IRichEditControl {
		bool UseGdiPlus { get; }
	}
}
namespace DevExpress.XtraRichEdit.Commands {
	public enum RichEditCommandId { None }
}
namespace DevExpress.XtraRichEdit.Forms {
	public class TableStyleFormControllerBase { }
}
namespace DevExpress.XtraRichEdit.Model {
	public interface ITableBorders { }
}
namespace DevExpress.XtraRichEdit.Internal {
	public class InnerRichEditControl {
		public DocumentModel DocumentModel { get { return null; } }
		public IRichEditControl Owner { get { return null; } }
		public void BeginDocumentRendering() { }
		public void EndDocumentRendering() { }
	}
}
