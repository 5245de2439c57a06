/*
 * Four sides for tab placement, with Left rather than Top as the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum XPTabPageLocation { Left, Top, Right, Bottom }
}
