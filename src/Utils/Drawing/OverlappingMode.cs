/*
 * Three overlapping modes, with None as the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum OverlappingMode { None, Force, Regular };
}
