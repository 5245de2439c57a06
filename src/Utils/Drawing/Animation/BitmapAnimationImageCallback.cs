/*
 * Delegate that takes an animation's BaseAnimationInfo and returns the result as a plain object,
 * which callers must cast.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public delegate object BitmapAnimationImageCallback(BaseAnimationInfo animationInfo);
}
