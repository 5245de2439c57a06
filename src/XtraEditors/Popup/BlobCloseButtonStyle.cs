/*
 * Lists the close-button styles for a blob editor's drop-down.
 */
namespace DevExpress.XtraEditors.Popup {
	public enum BlobCloseButtonStyle {
		None,
		Caption,
		Glyph
	}
}
