/*
 * Directions in which a control may size itself automatically: none, horizontal, vertical or both.
 */
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit {
	public enum AutoSizeMode {
		None,
		Horizontal,
		Vertical,
		Both
	}
}
