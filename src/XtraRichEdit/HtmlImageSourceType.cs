/*
 * HTML images are written either as linked references or as embedded data.
 */
namespace DevExpress.XtraRichEdit {
	public enum HtmlImageSourceType {
		Linked,
		Embedded,
	}
}
