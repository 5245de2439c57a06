// Stand-in for the dashboard layout control and the layout drag-and-drop visuals it uses: the
// drag frame window and the glyphs painted over the control while an item is dragged.
// Nothing is painted or tracked.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;

namespace DevExpress.XtraLayout.Dragging {
	public class DragFrameWindow : System.Windows.Forms.Form {
		public DragFrameWindow(ILayoutControl control) { }
	}
	public class Glyph {
		public Glyph(ILayoutControl layoutControl) { }
		public Rectangle Bounds { get; set; }
		public virtual void Paint(GraphicsCache graphicsCache) { }
	}
}
namespace DevExpress.XtraDashboardLayout {
	public class DashboardLayoutControl : LayoutControl { }
}
