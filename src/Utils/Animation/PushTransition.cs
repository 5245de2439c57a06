/*
 * Runs a push-style transition between two images by reusing the slide transition's machinery and
 * mapping push effect options onto it. FromTop and FromBottom make the motion vertical, and
 * FromRight and FromBottom run it forward. Drawing is handed to the animation manager.
 */
namespace DevExpress.Utils.Animation {
	using System.ComponentModel;
	using DevExpress.Utils.Localization;
	using DevExpress.Utils.Base;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Design.Serialization;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Drawing;
using DevExpress.Utils.Drawing;

	[ComVisible(true)]
	public class PushTransition : SlideTransition {
		public PushTransition() : base() {
		}
		public PushTransition(Image from, Image to, IPushAnimationParameters parameters) : base(from, to, parameters) {
		}
		protected override string GetTitle() {
			return "Push";
		}
		protected override TransitionDirection TransitionDirection {
			get {
				// Any other option keeps the slide transition's own direction.
				if(Parameters.EffectOptions == PushEffectOptions.FromBottom || Parameters.EffectOptions == PushEffectOptions.FromTop)
					return TransitionDirection.Vertical;
				return base.TransitionDirection;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public IPushAnimationParameters Parameters {
			// The cast yields null when the base parameters are of another type.
			get { return base.Parameters as IPushAnimationParameters; }
		}
		protected override bool ForwardDirection {
			// FromRight and FromBottom count as forward; any other option counts as backward.
			get { return Parameters.EffectOptions == PushEffectOptions.FromRight || Parameters.EffectOptions == PushEffectOptions.FromBottom; }
		}
		protected override IAnimationParameters CreateAnimationParameters() {
			// Default parameters are push-specific, matching the cast in Parameters.
			return new PushAnimationParameters();
		}
		protected override void DrawCore(GraphicsCache cache, Rectangle bounds) {
			animationManager.DrawFrame(cache.Graphics, bounds);
		}
	}
}
