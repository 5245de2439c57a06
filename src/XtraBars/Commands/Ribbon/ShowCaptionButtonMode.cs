/*
 * Declares a COM-visible three-way caption button mode. Show is 0 and so is the default.
 */
namespace DevExpress.XtraBars.Commands.Ribbon {
	using System.Runtime.InteropServices;
	[ComVisible(true)]
	public enum ShowCaptionButtonMode {
		Show,
		Hide,
		Auto
	}
}
