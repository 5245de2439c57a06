// Stand-in for the ribbon's key tips, the visual-effects (adorner) hook of bar components, the view info,
// painter and mouse handler bases of backstage recent items, and the bar controls' popup layout and mouse
// info of src/XtraBars. Nothing here measures, paints, shows key tips or handles the mouse.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.VisualEffects;

namespace DevExpress.Utils.VisualEffects {
	public interface ISupportAdornerUIManager {
		bool IsVisible { get; }
	}
}
namespace DevExpress.XtraBars {
	public abstract class BaseBarComponent : Component {
		protected virtual ISupportAdornerUIManager GetVisualEffectsOwner() { return null; }
		protected virtual bool GetVisualEffectsVisible() { return false; }
	}
}
namespace DevExpress.XtraBars.Controls {
	public class CustomControl : Control { }
	public class MouseInfoArgs { }
}
namespace DevExpress.XtraBars.ViewInfo {
	public class LocationInfo { }
}
namespace DevExpress.XtraBars.Ribbon {
	public class RibbonBaseKeyTipManager { }
	public interface IHasRibbonKeyTipManager {
		RibbonBaseKeyTipManager KeyTipManager { get; }
	}
}
namespace DevExpress.XtraBars.Ribbon.ViewInfo {
	public class RecentItemViewInfoBase {
		public RecentItemViewInfoBase(object item) { Item = item; }
		public object Item { get; private set; }
		public Rectangle ContentBounds { get { return Rectangle.Empty; } }
		public Size CalcBestSize(int width) { return CalcBestSizeCore(width); }
		protected virtual Size CalcBestSizeCore(int width) { return Size.Empty; }
		protected internal virtual Size GetItemSize(int width) { return Size.Empty; }
		protected virtual Padding GetSkinItemPadding() { return Padding.Empty; }
		protected virtual void CalcRects() { }
	}
}
namespace DevExpress.XtraBars.Ribbon.Drawing {
	using DevExpress.XtraBars.Ribbon.ViewInfo;
	public class RecentItemPainterBase {
		protected virtual void DrawBackground(GraphicsCache cache, RecentItemViewInfoBase itemBaseInfo) { }
	}
}
namespace DevExpress.XtraBars.Ribbon.Handler {
	public class RecentItemHandlerBase {
		public RecentItemHandlerBase(object item) { }
	}
}
