// Stand-in for the accordion's painting side: its painter and draw calls, element appearances,
// image options and header template, the expand/collapse animation infos, and the DirectX
// bitmap provider. Nothing here paints, animates or talks to DirectX: an animation info ends
// at once when made.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;

namespace DevExpress.XtraBars.Navigation {
	public enum AccordionItemFooterAlignment { Default, Near, Far }
	public class AccordionControlElementAppearances { }
	public class AccordionControlImageOptions { }
	public class AccordionHeaderTemplate { }
	public class AccordionControlPainter {
		public void DrawHeaderBackground(GraphicsCache cache, AccordionElementBaseViewInfo info) { }
		public void DrawExpandCollapseButton(GraphicsCache cache, AccordionElementBaseViewInfo info) { }
		public void DrawImage(GraphicsCache cache, AccordionElementBaseViewInfo info) { }
		public void DrawContextButtons(GraphicsCache cache, AccordionElementBaseViewInfo info) { }
		public void DrawText(GraphicsCache cache, AccordionElementBaseViewInfo info) { }
	}
	public class AccordionControlAnimationInfo : BaseAnimationInfo {
		public AccordionControlAnimationInfo(ISupportXtraAnimation anim, AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo collapsingElem, bool expanding, int ms) {
			// No frames are stepped: the animation ends at once, as the animator ends it when told not to animate.
			((AccordionControlElementAnimator)anim).RunAnimation(animatedElem, collapsingElem, false);
		}
	}
	public class AccordionControlSplineAnimationInfo : AccordionControlAnimationInfo {
		public AccordionControlSplineAnimationInfo(ISupportXtraAnimation anim, AccordionElementBaseViewInfo animatedElem, AccordionElementBaseViewInfo collapsingElem, bool expanding, int ms) : base(anim, animatedElem, collapsingElem, expanding, ms) { }
	}
}
namespace DevExpress.Utils.DirectXPaint {
	public class DirectXPaintSurface {
		public void DrawToBitmap(Size size, Point offset, Action<GraphicsCache> render) { }
	}
	public class DirectXProvider {
		public DirectXPaintSurface DirectXPaint { get { return null; } }
		public void CheckDirectXPaint() { }
	}
}
