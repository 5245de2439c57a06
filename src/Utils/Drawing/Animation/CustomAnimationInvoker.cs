/*
 * Void callback that takes the BaseAnimationInfo of an animation, so any work it does happens
 * through side effects.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public delegate void CustomAnimationInvoker(BaseAnimationInfo animationInfo);
}
