/*
 * Text orientation with Default at zero, then horizontal and two vertical directions.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum TextOrientation { Default, Horizontal, VerticalUpwards, VerticalDownwards }
}
