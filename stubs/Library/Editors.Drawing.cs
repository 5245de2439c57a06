// Stand-in for the painting engine of the editors (src/XtraEditors/Drawing): control and editor
// painters, border painters (drawing no border: outer bounds equal the client rectangle) and
// their info args, the graphics info and clip state, frozen appearances, placement of content in
// a rectangle, look-and-feel painter sets, scroll bar modes, and the paint-time helpers of
// appearances. Nothing is painted; other members return the default.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Drawing {
	public class BaseControlPainter {
		protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
		public virtual void Draw(ControlGraphicsInfoArgs info) { }
	}
	public class BaseEditPainter : BaseControlPainter { }
	public class ButtonEditPainter : BaseEditPainter {
		protected virtual void DrawContextImage(ControlGraphicsInfoArgs info) { }
	}
}
namespace DevExpress.Utils.Drawing {
	public class GraphicsInfo {
		public GraphicsCache AddGraphicsCache(Graphics g) { return null; }
		public void ReleaseGraphics() { }
	}
	public class GraphicsClipState { }
	public class GraphicsClip {
		public GraphicsClipState SaveClip() { return null; }
		public void SetClip(Rectangle rect) { }
		public void RestoreClipRelease(GraphicsClipState state) { }
	}
	public class BorderObjectInfoArgs : ObjectInfoArgs {
		public BorderObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) {
			Cache = cache;
			Bounds = bounds;
		}
	}
	public class BorderPainter : ObjectPainter {
		public static readonly BorderPainter Empty = new BorderPainter();
		public Rectangle CalcBoundsByClientRectangle(BorderObjectInfoArgs e) { return e.Bounds; }
	}
	public class OpenCloseButtonInfoArgs : ObjectInfoArgs {
		public OpenCloseButtonInfoArgs(GraphicsCache cache) { }
		public OpenCloseButtonInfoArgs(GraphicsCache cache, Rectangle bounds, bool opened, AppearanceObject appearance, ObjectState state) { }
		public bool Opened { get; set; }
	}
	public static class PlacementHelper {
		public static Rectangle Arrange(Size size, Rectangle bounds, ContentAlignment alignment) { return Rectangle.Empty; }
	}
}
namespace DevExpress.Utils {
	public class FrozenAppearance : AppearanceObject {
		public FrozenAppearance() { }
		public FrozenAppearance(AppearanceDefault appearance) { }
	}
}
namespace DevExpress.XtraEditors {
	public static class AppearancePaintExtensions {
		public static Brush GetBackBrush(this AppearanceObject appearance, GraphicsCache cache) { return null; }
		public static int GetFontHeight(this AppearanceObject appearance, GraphicsCache cache) { return 0; }
	}
}
namespace DevExpress.LookAndFeel {
	public static class LookAndFeelPainterHelper {
		public static BaseLookAndFeelPainters GetPainter(UserLookAndFeel lookAndFeel, ActiveLookAndFeelStyle style) { return null; }
	}
	public class BaseLookAndFeelPainters {
		public ObjectPainter OpenCloseButton { get { return null; } }
	}
}
namespace DevExpress.XtraEditors {
	public class ScrollBarBase : Control {
		public static ScrollUIMode GetUIMode(ScrollBarBase scrollBar) { return ScrollUIMode.Default; }
	}
}
namespace DevExpress.LookAndFeel.Helpers {
	public class ContainerUserLookAndFeel : UserLookAndFeel {
		public ContainerUserLookAndFeel(object ownerControl) : base(ownerControl) { }
	}
}
