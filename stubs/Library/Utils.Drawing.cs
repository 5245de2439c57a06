// Stand-in: the painting, skin and look-and-feel engine of the library (graphics cache, object
// painters and their info args, skins and skin elements, the user look-and-feel and its styles),
// the animation engine (motion type, transition frame drawing), the SVG bitmap renderer, and the
// adorner elements and their appearance collections. Bodies are empty or return the default;
// nothing here paints or animates.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils.Drawing {
	public class GraphicsCache : IDisposable {
		public GraphicsCache(PaintEventArgs e) { }
		public Graphics Graphics { get { return null; } }
		public void Dispose() { }
	}
	public class ObjectInfoArgs { }
	public class ObjectPainter {
		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { }
	}
}
namespace DevExpress.Skins {
	public interface ISkinProvider { }
	public enum SkinProductId { }
	public class SkinElement { }
	public class Skin {
		public SkinElement this[string name] { get { return null; } }
	}
	public class SkinElementInfo : DevExpress.Utils.Drawing.ObjectInfoArgs {
		public SkinElementInfo(SkinElement element, Rectangle bounds) { }
	}
	public class SkinElementPainter : DevExpress.Utils.Drawing.ObjectPainter {
		public static SkinElementPainter Default { get { return null; } }
	}
	public class CommonSkins {
		public const string SkinGroupPanel = "GroupPanel";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class PdfViewerSkins {
		public const string SearchPanel = "SearchPanel";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
}
namespace DevExpress.LookAndFeel {
	public enum ActiveLookAndFeelStyle { }
	public class UserLookAndFeel : DevExpress.Skins.ISkinProvider { }
	public interface ISupportLookAndFeel {
		UserLookAndFeel LookAndFeel { get; }
	}
}
namespace DevExpress.Utils.Animation {
	public enum MotionType { Default }
	public class TransitionAnimationManager {
		public void DrawFrame(Graphics graphics, Rectangle bounds) { }
	}
}
namespace DevExpress.Utils.VisualEffects {
	public class Badge { }
	public class Guide { }
	public class ValidationHint { }
	public class AdornerAppearanceCollection : IDisposable {
		public event EventHandler Changed;
		public AppearanceObject GetAppearance(string name) { return null; }
		public void Dispose() { }
	}
	public class BadgesAppearances : AdornerAppearanceCollection { }
	public class GuidesAppearances : AdornerAppearanceCollection { }
	public class ValidationHintsAppearances : AdornerAppearanceCollection { }
}
namespace DevExpress.Utils.Svg {
	public class SvgBitmap {
		public SvgBitmap(SvgImage image) { }
		public Image Render(DevExpress.Utils.Design.ISvgPaletteProvider palette) { return null; }
	}
}
