/*
 * Nine anchor positions, three horizontal by three vertical, listed top row first.
 */
namespace DevExpress.XtraPrinting.Native.TextRotation {
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum TextRotation {
		LeftTop, CenterTop, RightTop,
		LeftCenter, CenterCenter, RightCenter,
		LeftBottom, CenterBottom, RightBottom
	}
}
