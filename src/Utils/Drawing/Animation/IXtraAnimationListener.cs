/*
 * Listener with two callbacks, OnAnimation and OnEndAnimation, and both are handed the
 * BaseAnimationInfo concerned.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public interface IXtraAnimationListener {
		void OnAnimation(BaseAnimationInfo info);
		void OnEndAnimation(BaseAnimationInfo info);
	}
}
