/*
 * Four corners where a size grip can sit. LeftTop is the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing { 
	[ComVisible(true)]
	public enum SizeGripPosition { 
		LeftTop, RightTop, LeftBottom, RightBottom
	} 
}
