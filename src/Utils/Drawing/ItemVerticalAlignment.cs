/*
 * Vertical alignment with Default as zero, then top, center, bottom and stretch.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ItemVerticalAlignment { Default, Top, Center, Bottom, Stretch }
}
