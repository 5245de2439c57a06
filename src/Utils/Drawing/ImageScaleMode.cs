/*
 * Scaling choices for an image. Clip is zero and so is what an unset field holds.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ImageScaleMode {
		Clip,
		Stretch,
		ZoomInside,
		ZoomOutside,
		StretchHorizontal,
		StretchVertical,
		Squeeze
	}
}
