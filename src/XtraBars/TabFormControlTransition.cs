/*
 * Makes the protected frame drawing, transition animation and listener setup of
 * XtraTabControlTransition reachable inside the assembly through protected internal wrappers.
 */
namespace DevExpress.XtraBars {
	using DevExpress.XtraTab;
	using DevExpress.Utils;
	using DevExpress.Skins;
	using DevExpress.LookAndFeel;
	using System.Drawing;
	using DevExpress.Utils.Drawing.Animation;
	using DevExpress.Utils.Animation;
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
	using System.Runtime.InteropServices;
	[ComVisible(true)]
	public class TabFormControlTransition : XtraTabControlTransition {
		public TabFormControlTransition()
			: base() {
		}
		protected internal void DrawFrameInternal(GraphicsCache cache, Rectangle bounds) {
			DrawFrame(cache, bounds);
		}
		/// <summary>
		/// Both images, both indexes and the direction flag are passed to the base unchanged.
		/// </summary>
		protected internal void RunAnimationInternal(Image from, Image to, int indexFrom, int indexTo, bool animateRightToLeft) {
			RunAnimation(from, to, indexFrom, indexTo, animateRightToLeft);
		}
		protected internal void SetListenerInternal(IAnimationManagerListener listener) {
			SetListener(listener);
		}
	}
}
