// Stand-in for the rich-text document model and its layout engine: the model's piece table and unit
// converter, the calculated pages and areas, and the printer that runs the print layout. No layout
// is calculated: the printer hands back no layout and never calls the customizers.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Model {
	public struct DocumentLogPosition {
		public static readonly DocumentLogPosition Zero = new DocumentLogPosition();
		public static bool operator >(DocumentLogPosition a, DocumentLogPosition b) { return false; }
		public static bool operator <(DocumentLogPosition a, DocumentLogPosition b) { return false; }
	}
	public class PieceTable {
		public DocumentLogPosition DocumentEndLogPosition { get { return DocumentLogPosition.Zero; } }
	}
	public class DocumentLayoutUnitConverter {
		public int LayoutUnitsToHundredthsOfInch(int value) { return 0; }
	}
	public class DocumentModel {
		public PieceTable MainPieceTable { get { return null; } }
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return null; } }
	}
}
namespace DevExpress.XtraRichEdit.Layout {
	public class PageArea {
		public Rectangle Bounds { get { return Rectangle.Empty; } }
	}
	public class Page {
		public List<PageArea> Areas { get { return null; } }
	}
	public class DocumentLayout {
		public List<Page> Pages { get { return null; } }
		public DocumentModel DocumentModel { get { return null; } }
	}
}
namespace DevExpress.XtraRichEdit.Printing {
	public class RichEditPrinter {
		public RichEditPrinter(DocumentModel documentModel) { }
		public RichEditPrinter(InnerRichEditControl control) { }
		public DocumentModel DocumentModel { get { return null; } }
		protected internal virtual bool UseGdiPlus { get { return false; } }
		protected internal virtual void BeginDocumentRendering() { }
		protected internal virtual void EndDocumentRendering() { }
		protected DocumentLayout CalculatePrintDocumentLayout(Action<DocumentLayout> customizer) { return null; }
		protected void CalculatePrintCommentDocumentLayout(DocumentLayout documentLayout, int availableWidth, Action<DocumentLayout> customizer) { }
	}
}
