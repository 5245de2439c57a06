/*
 * Declares COM-visible gesture ids and a handler delegate that takes an id, gesture arguments and
 * an object array of extra parameters.
 */
namespace DevExpress.XtraBars.Docking2010 {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Drawing.Gestures;
	[ComVisible(true)]
	public enum GestureID {
		/// <summary>
		/// QueryAllowGesture is member 0 and so is the default value of an unassigned GestureID.
		/// </summary>
		QueryAllowGesture,
		Begin,
		Pan,
		Rotate,
		Zoom,
		PressAndTap,
		TwoFingerTap
	}
	[ComVisible(true)]
	public delegate void GestureHandler(GestureID gid, DevExpress.Utils.Gesture.GestureArgs args, object[] parameters);
}
