/*
 * Contract for an animatable item: it exposes bounds, a frame count and per-frame intervals,
 * receives UpdateAnimation with its BaseAnimationInfo, and gets OnStart and OnStop notifications.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public interface IAnimatedItem {
		Rectangle AnimationBounds { get; }
		int GetAnimationInterval(int frameIndex);
		int[] AnimationIntervals { get; }
		int AnimationInterval { get; }
		int FramesCount { get; }
		bool IsAnimated { get; }
		void UpdateAnimation(BaseAnimationInfo info);
		object Owner { get; }
		AnimationType AnimationType { get; }
		void OnStart();
		void OnStop();
	}
}
