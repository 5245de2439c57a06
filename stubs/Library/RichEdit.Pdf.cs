// Stand-in for the PDF engine: the PDF document being written, its creation / save options, the
// painter that draws layout pages into it and the exporter that walks the pages; plus the page-range
// parser of the printing system and the rich-text API document. Nothing is drawn or written.
using System;
using System.IO;
using DevExpress.Pdf;
using DevExpress.Printing.Core.NativePdfExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Pdf {
	public class PdfCreationOptions { }
	public class PdfSaveOptions { }
}
namespace DevExpress.Printing.Core.NativePdfExport {
	public class PdfExportDocument : IDisposable {
		public PdfExportDocument(Stream stream, PdfCreationOptions creationOptions, PdfSaveOptions saveOptions) { }
		public PdfExportDocument(Stream stream, PdfExportOptions options, bool rightToLeftLayout) { }
		public void Dispose() { }
	}
}
namespace DevExpress.Printing.Native {
	public static class PageRangeParser {
		public static int[] GetIndices(string pageRange, int pageCount) { return null; }
	}
}
namespace DevExpress.XtraRichEdit.API.Native {
	public interface Document {
		bool RightToLeftLayout { get; }
		PrintingSystemBase PrintingSystem { get; }
	}
}
namespace DevExpress.XtraRichEdit.Layout.Export {
	public class PdfPainter : IDisposable {
		public PdfPainter(DocumentLayout documentLayout, PdfExportDocument document) { }
		public DocumentLayout DocumentLayout { set { } }
		public void Dispose() { }
	}
	public class PdfGraphicsDocumentLayoutExporter : IDisposable {
		public PdfGraphicsDocumentLayoutExporter(PdfPainter painter) { }
		public ProgressReflector ProgressReflector { set { } }
		public DocumentModel DocumentModel { set { } }
		public void ExportToPdf(string pageRange) { }
		public void ExportToPdf(string pageRange, Func<bool> cancelPending, int totalPagesCount, bool hasComments) { }
		public void ExportCommentsContentToPdf(string pageRange, Func<bool> cancelPending, int pageOffset) { }
		public void Dispose() { }
	}
}
namespace DevExpress.XtraRichEdit.Printing {
	public interface ICustomExportToPdfService {
		void ExportToPdf(Stream stream, DevExpress.XtraRichEdit.API.Native.Document document, PdfExportOptions pdfOptions);
	}
}
