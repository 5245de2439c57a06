/*
 * Extends ISupportXtraAnimation with two callbacks, OnFrameStep and OnEndAnimation, and each
 * receives the BaseAnimationInfo.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public interface ISupportXtraAnimationEx : ISupportXtraAnimation {
		void OnFrameStep(BaseAnimationInfo info);
		void OnEndAnimation(BaseAnimationInfo info);
	}
}
