/*
 * Nine anchor positions forming a three by three grid: top, middle and bottom rows, each with
 * left, center and right.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ImageAlignmentMode {
		TopLeft,
		TopCenter,
		TopRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		BottomLeft,
		BottomCenter,
		BottomRight
	}
}
