/*
 * Chooses between Text, TextGlyph and Glyph drawing modes, and Text is zero.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum TextGlyphDrawModeEnum { Text, TextGlyph, Glyph }
}
