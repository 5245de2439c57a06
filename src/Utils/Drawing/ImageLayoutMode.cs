/*
 * Extends the nine anchor positions of ImageAlignmentMode with stretch and zoom modes, and the
 * first nine ordinals match.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ImageLayoutMode {
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight,
		Stretch,
		ZoomInside,
		ZoomOutside,
		StretchHorizontal,
		StretchVertical,
		/// <summary>
		/// Default is 14, not zero, so a field that is never set holds TopLeft.
		/// </summary>
		Default, Squeeze
	}
}
