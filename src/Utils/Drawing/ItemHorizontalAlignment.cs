/*
 * Horizontal alignment with Default as zero, then left, center, right and stretch.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ItemHorizontalAlignment { Default, Left, Center, Right, Stretch }
}
