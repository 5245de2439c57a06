// Stand-in for the animation engine that editors' view infos and painters use: the global
// animator (an animation list; nothing is added, found, stepped or drawn by it), the float
// animation (its Value follows the frame position linearly, without easing or timing), the
// spline easing helper and the DirectX client flag. Nothing runs on a timer.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing.Animation {
	public class AnimationCollection : List<BaseAnimationInfo> {
		public BaseAnimationInfo this[ISupportXtraAnimation obj, object animationId] { get { return null; } }
		public void Remove(ISupportXtraAnimation obj) { }
	}
	public class XtraAnimator {
		static readonly XtraAnimator current = new XtraAnimator();
		readonly AnimationCollection animations = new AnimationCollection();
		public static XtraAnimator Current { get { return current; } }
		public AnimationCollection Animations { get { return animations; } }
		public BaseAnimationInfo Get(ISupportXtraAnimation obj, object animationId) { return null; }
		public void AddAnimation(BaseAnimationInfo info) { }
		public void Invalidate(Control owner, Rectangle bounds) { }
		public bool DrawFrame(GraphicsCache cache, object obj, object animationId) { return false; }
	}
	public class FloatAnimationInfo : BaseAnimationInfo {
		readonly float start, end;
		public FloatAnimationInfo(ISupportXtraAnimation obj, object animationId, int ms, float start, float end, bool useSpline) {
			this.start = start;
			this.end = end;
			UseSpline = useSpline;
		}
		public float Value { get; private set; }
		public bool UseSpline { get; set; }
		public bool RunThread { get; set; }
		public int MaxRandomDelay { get; set; }
		public bool IsFinalFrame { get { return false; } }
		protected virtual void FrameStepCore(float k) {
			Value = start + (end - start) * k;
		}
		protected virtual void Invalidate() { }
	}
	public class SplineAnimationHelper {
		public void Init(double start, double end, double length) { }
		public double CalcSpline(double value) { return value; }
	}
}
namespace DevExpress.Utils.DirectXPaint {
	public interface IDirectXClient {
		bool UseDirectXPaint { get; }
	}
}
