// Stand-in for the scrollable container control of the editors, the tab-switch transition animation
// (frame drawing, running, listener) and its listener interface. Nothing scrolls, draws or animates.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors {
	public class XtraScrollableControl : ScrollableControl { }
}
namespace DevExpress.Utils.Animation {
	public interface IAnimationManagerListener { }
}
namespace DevExpress.XtraTab {
	public class XtraTabControlTransition {
		protected void DrawFrame(GraphicsCache cache, Rectangle bounds) { }
		protected void RunAnimation(Image from, Image to, int indexFrom, int indexTo, bool animateRightToLeft) { }
		protected void SetListener(IAnimationManagerListener listener) { }
	}
}
