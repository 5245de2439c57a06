// Stand-in for the layout items' painting: view infos (measured bounds, state, cache), item and
// group painters, the tab strip of tabbed groups, the splitter painter and its info args and
// the layout style manager. Bodies are empty or
// return the default; one exception: a view info's ClientArea is its owner's size at (0, 0),
// with no borders or caption measured.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;

namespace DevExpress.Utils.Drawing {
	public class SplitterInfoArgs : ObjectInfoArgs {
		public SplitterInfoArgs(bool isVertical) { }
		public bool IsHorizontal { get; set; }
		public bool IsVertical { get; set; }
		public bool IsCollapsable { get; set; }
		public bool Inverted { get; set; }
	}
	public static class SplitterHelper {
		public static ObjectPainter GetPainter(UserLookAndFeel lookAndFeel) { return new ObjectPainter(); }
	}
}
namespace DevExpress.XtraLayout.ViewInfo {
	public class BaseLayoutItemViewInfo {
		BaseLayoutItem owner;
		public BaseLayoutItemViewInfo(BaseLayoutItem owner) { this.owner = owner; }
		public BaseLayoutItem Owner { get { return owner; } }
		public Rectangle BoundsRelativeToControl { get { return Rectangle.Empty; } }
		public Rectangle ClientArea { get { return new Rectangle(Point.Empty, owner.Size); } }
		public GraphicsCache Cache { get { return null; } }
		public ObjectState State { get { return ObjectState.Normal; } }
	}
	public class LayoutGroupViewInfo : BaseLayoutItemViewInfo {
		public LayoutGroupViewInfo(LayoutGroup owner) : base(owner) { }
		public new LayoutGroup Owner { get { return (LayoutGroup)base.Owner; } }
	}
	public class EmptySpaceItemViewInfo : BaseLayoutItemViewInfo {
		public EmptySpaceItemViewInfo(EmptySpaceItem owner) : base(owner) { }
	}
}
namespace DevExpress.XtraLayout.Painting {
	public class BaseLayoutItemPainter {
		public virtual void DrawObjectCore(DevExpress.XtraLayout.ViewInfo.BaseLayoutItemViewInfo vi) { }
		protected void DrawSelection(DevExpress.XtraLayout.ViewInfo.BaseLayoutItemViewInfo vi) { }
	}
	public class LayoutGroupPainter : BaseLayoutItemPainter { }
}
namespace DevExpress.XtraLayout {
	public class LayoutTab {
		public LayoutTab(TabbedGroup group) { }
		public Rectangle CalcPageClient(Rectangle bounds) { return Rectangle.Empty; }
		public void Draw(DXPaintEventArgs e) { }
	}
	public class LayoutStyleManager {
		public TextAlignModeGroup CorrectGroupTextAlignMode(LayoutGroup group, TextAlignModeGroup mode) { return default(TextAlignModeGroup); }
	}
	public class SafeBaseLayoutItemChanger : System.IDisposable {
		public SafeBaseLayoutItemChanger(BaseLayoutItem item) { }
		public void Dispose() { }
	}
}
