/*
 * Selects the size basis for printing rich text: client page, RichTextBox, or custom.
 */
namespace DevExpress.XtraPrintingLinks {
	public enum RichTextPrintFormat {
		ClientPageSize,
		RichTextBoxSize,
		Custom,
	}
}
