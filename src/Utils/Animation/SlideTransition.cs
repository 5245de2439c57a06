/*
 * Defines push-animation options and a slide transition. The transition keeps animation parameters
 * and draws frames through a transition animation manager. If no parameters were passed to the
 * constructor, Parameters creates them on first read through CreateAnimationParameters. Subclasses
 * override the title, direction, forward flag, parameter creation and drawing.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.Utils.Animation {
	public enum TransitionDirection { Horizontal, Vertical }
	public enum PushEffectOptions { FromLeft, FromTop, FromRight, FromBottom }
	public interface IPushAnimationParameters : IAnimationParameters {
		PushEffectOptions EffectOptions { get; set; }
	}
	public class PushAnimationParameters : AnimationParameters, IPushAnimationParameters {
		public PushEffectOptions EffectOptions { get; set; }
	}
	public class SlideTransition {
		IAnimationParameters parameters;
		protected TransitionAnimationManager animationManager = new TransitionAnimationManager();
		public SlideTransition() {
		}
		public SlideTransition(Image from, Image to, IAnimationParameters parameters) {
			this.parameters = parameters;
		}
		public IAnimationParameters Parameters {
			get {
				// The base factory returns null, so without an override this getter returns null
				// and calls the factory again on every read.
				if(parameters == null) parameters = CreateAnimationParameters();
				return parameters;
			}
		}
		protected virtual string GetTitle() {
			return "Slide";
		}
		protected virtual TransitionDirection TransitionDirection {
			get { return TransitionDirection.Horizontal; }
		}
		protected virtual bool ForwardDirection {
			get { return true; }
		}
		protected virtual IAnimationParameters CreateAnimationParameters() {
			return null;
		}
		protected virtual void DrawCore(GraphicsCache cache, Rectangle bounds) {
			// Draws the manager's current frame into the given bounds using the cache's Graphics.
			animationManager.DrawFrame(cache.Graphics, bounds);
		}
	}
}
