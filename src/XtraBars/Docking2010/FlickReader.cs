/*
 * Declares a COM-visible flick handler that takes a point and flick arguments and returns a bool.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System.Drawing;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Gesture;
	[ComVisible(true)]
	public delegate bool FlickGestureHandler(Point point, FlickGestureArgs args);
}
