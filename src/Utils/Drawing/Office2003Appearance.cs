/*
 * Holds a single member, Reserved, which is also its zero value.
 */
using DevExpress.LookAndFeel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum Office2003Appearance {
		Reserved
	}
}
