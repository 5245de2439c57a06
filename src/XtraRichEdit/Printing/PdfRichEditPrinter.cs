/*
 * Lays out a document model and writes it into a PDF export document that the printer owns. That
 * document is built either from PDF creation and save options or from PdfExportOptions, and only
 * the latter sets a page range. ExportToPdf hands two customizers to the base layout calculations.
 * The first creates the painter and exporter and exports the main layout. The second receives the
 * comment layout, checks the page range and, when comments exist, points the same painter and
 * exporter at it. Disposing the printer releases the PDF document.
 */
using System;
using System.IO;
using DevExpress.Office.Layout;
using DevExpress.Office.Utils;
using DevExpress.Pdf;
using DevExpress.Printing.Core.NativePdfExport;
using DevExpress.Printing.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Layout.Export;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit.Printing {
	public class PdfRichEditPrinter : RichEditPrinter, IDisposable {
		readonly PdfExportDocument document;
		readonly string pageRange;
		public PdfRichEditPrinter(DocumentModel documentModel, Stream stream, PdfCreationOptions creationOptions, PdfSaveOptions saveOptions) : base(documentModel) {
			this.document = new PdfExportDocument(stream, creationOptions, saveOptions);
		}
		public PdfRichEditPrinter(DocumentModel documentModel, Stream stream, PdfExportOptions options)
			: base(documentModel) {
			this.document = new PdfExportDocument(stream, options, false);
			this.pageRange = options.PageRange;
		}
		/// <summary>
		/// The painter and exporter are captured by both closures. The first customizer assigns
		/// them and the comment customizer reuses them, so the main layout must be calculated
		/// first.
		/// </summary>
		public void ExportToPdf() {
			PdfPainter painter = null;
			PdfGraphicsDocumentLayoutExporter exporter = null;
			try {
				Action<DocumentLayout> customizer = delegate(DocumentLayout layout) {
					painter = new PdfPainter(layout, document);
					exporter = new PdfGraphicsDocumentLayoutExporter(painter);
					exporter.ExportToPdf(pageRange);
				};
				DocumentLayout documentLayout = CalculatePrintDocumentLayout(customizer);
				Action<DocumentLayout> commentCustomizer = delegate(DocumentLayout layout) {
					bool hasComments = layout.DocumentModel.MainPieceTable.DocumentEndLogPosition > DocumentLogPosition.Zero;
					int pagesCount = documentLayout.Pages.Count;
					if(hasComments)
						pagesCount += layout.Pages.Count;
					// The range is checked against main plus comment pages. For example, "5-6"
					// against 4 main and 2 comment pages selects two pages; an empty selection
					// throws an ArgumentException naming PdfExportOptions.PageRange.
					int[] selection = PageRangeParser.GetIndices(pageRange, pagesCount);
					if(selection.Length == 0)
						Exceptions.ThrowArgumentException("PdfExportOptions.PageRange", pageRange);
					if(hasComments) {
						painter.DocumentLayout = layout;
						exporter.DocumentModel = layout.DocumentModel;
						// The cancel delegate always returns false, so comment export here is
						// never cancelled.
						exporter.ExportCommentsContentToPdf(pageRange, delegate() { return false; }, documentLayout.Pages.Count);
					}
				};
				// Relies on the main layout having at least one page with at least one area. Its
				// width in layout units is converted to hundredths of an inch for the comment
				// layout.
				PageArea pageArea = documentLayout.Pages[0].Areas[0];
				int availableWidth = this.DocumentModel.LayoutUnitConverter.LayoutUnitsToHundredthsOfInch(pageArea.Bounds.Width);
				CalculatePrintCommentDocumentLayout(documentLayout, availableWidth, commentCustomizer);
			}
			finally {
				exporter.Dispose();
				painter.Dispose();
			}
		}
		#region IDisposable
		~PdfRichEditPrinter() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Only the PDF export document is released, and only on explicit Dispose. The finalizer
		/// path does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(disposing)
				document.Dispose();
		}
		#endregion
	}
}
