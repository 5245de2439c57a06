/*
 * Exports a rich-edit document layout to a PDF stream, optionally followed by the content of a
 * separate comment layout. One native PDF export document, one painter and one layout exporter are
 * stacked in using blocks and share that document. The main layout is exported first. If there are
 * comments, the same painter and exporter are then switched to the comment layout. Every export
 * call polls the printing system's CancelPending flag.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Layout.Export;
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraRichEdit.Printing {
	public class CustomRichEditExportToPdfService : ICustomExportToPdfService {
		readonly DocumentLayout layout;
		readonly DocumentLayout commentLayout;
		public CustomRichEditExportToPdfService(DocumentLayout layout, DocumentLayout commentLayout) {
			this.layout = layout;
			this.commentLayout = commentLayout;
		}
		public void ExportToPdf(Stream stream, Document document, PdfExportOptions pdfOptions) {
			Rectangle bounds = new Rectangle(0, 0, int.MaxValue / 4, int.MaxValue / 4);
			using (DevExpress.Printing.Core.NativePdfExport.PdfExportDocument pdfDocument = new DevExpress.Printing.Core.NativePdfExport.PdfExportDocument(stream, pdfOptions, document.RightToLeftLayout))
			using(PdfPainter painter = new PdfPainter(layout, pdfDocument)) 
			using (PdfGraphicsDocumentLayoutExporter exporter = new PdfGraphicsDocumentLayoutExporter(painter)) {
				exporter.ProgressReflector = document.PrintingSystem.ProgressReflector;
				// Comments count only when the comment layout exists and its main piece table ends
				// past position zero. A null or empty comment layout takes the single-layout path.
				bool hasComments = commentLayout != null && commentLayout.DocumentModel.MainPieceTable.DocumentEndLogPosition > Model.DocumentLogPosition.Zero;
				if (!hasComments)
					exporter.ExportToPdf(pdfOptions.PageRange, delegate () { return document.PrintingSystem.CancelPending; }, -1, false);
				else {
					// For example, 5 main pages and 2 comment pages give 7. The exporter gets that
					// total along with the comments flag.
					int totalExportPagesCount = layout.Pages.Count + commentLayout.Pages.Count;
					exporter.ExportToPdf(pdfOptions.PageRange, delegate () { return document.PrintingSystem.CancelPending; }, totalExportPagesCount, hasComments);
					// Both the painter's layout and the exporter's model must point at the comment
					// layout before comment content is exported. The main page count is passed
					// with the same page range.
					painter.DocumentLayout = commentLayout;
					exporter.DocumentModel = commentLayout.DocumentModel;
					exporter.ExportCommentsContentToPdf(pdfOptions.PageRange, delegate () { return document.PrintingSystem.CancelPending; }, layout.Pages.Count);
				}
			}
		}
	}
}
