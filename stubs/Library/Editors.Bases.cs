// Stand-in for the paint-time arguments of the editor bases: the graphics, cache, view info and
// bounds that a control painter draws with, and the custom-draw arguments of a group panel's
// background and caption. Nothing is painted.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing {
	public class ControlGraphicsInfoArgs {
		public ControlGraphicsInfoArgs(BaseControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) {
			ViewInfo = viewInfo;
			Cache = cache;
			Bounds = bounds;
		}
		public BaseControlViewInfo ViewInfo { get; private set; }
		public GraphicsCache Cache { get; private set; }
		public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
		public Rectangle Bounds { get; private set; }
		public bool IsDrawOnGlass { get { return false; } }
	}
}
namespace DevExpress.XtraEditors {
	public class GroupBackgroundCustomDrawEventArgs : EventArgs { }
	public class GroupCaptionCustomDrawEventArgs : EventArgs { }
}
