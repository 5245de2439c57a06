// Stand-in: the painting, skin and look-and-feel engine of the library (graphics cache, object
// painters and their info args, skins and skin elements, the user look-and-feel and its styles),
// the animation engine (motion type, transition frame drawing), the SVG bitmap renderer, and the
// adorner elements and their appearance collections. Bodies are empty or return the default;
// nothing here paints or animates.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils {
	public class AppearanceDefault { }
}
namespace DevExpress.Utils.Drawing {
	public class DXPaintEventArgs {
		public DXPaintEventArgs(GraphicsCache cache, Rectangle clipRectangle) { }
		public Rectangle ClipRectangle { get { return Rectangle.Empty; } }
	}
	public class GraphicsCache : IDisposable {
		public GraphicsCache(Graphics g) { }
		public virtual void DrawString(string s, Font font, Brush brush, Rectangle bounds, StringFormat format) { }
		public void DrawLine(int x1, int y1, int x2, int y2, Color color, int width) { }
		public void DrawIcon(Icon icon, Rectangle bounds) { }
		public DevExpress.Utils.Paint.XPaint Paint { get { return new DevExpress.Utils.Paint.XPaint(); } }
		public GraphicsCache(PaintEventArgs e) { }
		/// <summary>
		/// Always null in this stub, so ObjectInfoArgs.Graphics is null as well; the DevExpress
		/// GraphicsCache returns the Graphics it was created for.
		/// </summary>
		public Graphics Graphics { get { return null; } }
		public DXPaintEventArgs PaintArgs { get { return null; } }
		public void FillRectangle(Color color, Rectangle rect) { }
		public void FillRectangle(Brush brush, Rectangle rect) { }
		public Brush GetSolidBrush(Color color) { return null; }
		public GraphicsClip ClipInfo { get { return null; } }
		public void Dispose() { }
	}
	public class ObjectInfoArgs {
		public Graphics Graphics { get { return Cache != null ? Cache.Graphics : null; } }
		public Rectangle Bounds { get; set; }
		public GraphicsCache Cache { get; set; }
		public ObjectState State { get; set; }
	}
	public class ObjectPainter {
		public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { }
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
		public virtual Rectangle CalcObjectBounds(ObjectInfoArgs e) { return Rectangle.Empty; }
		public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return Rectangle.Empty; }
	}
}
namespace DevExpress.Skins {
	public interface ISkinProvider {
		string SkinName { get; }
	}
	public enum SkinProductId { Common, AccordionControl, Docking, NavigationPane }
	public class SkinProperties {
		public int GetInteger(string name, int defaultValue) { return defaultValue; }
		public SkinPaddingEdges GetPadding(string name, SkinPaddingEdges defaultValue) { return defaultValue; }
		public bool ContainsProperty(string name) { return false; }
		public int GetRoundScaledIntegerOrDefault(string name, int defaultValue, float scaleFactor) { return defaultValue; }
		public Color GetColor(string name) { return Color.Empty; }
	}
	public class SkinColor {
		public Color GetBackColor() { return Color.Empty; }
	}
	public class SkinGlyph {
		public DevExpress.Utils.ImageCollection GetImages() { return null; }
	}
	public class SkinPaddingEdges {
		public int Left { get; set; }
		public int Width { get { return 0; } }
		public System.Windows.Forms.Padding ToPadding() { return System.Windows.Forms.Padding.Empty; }
	}
	[System.Flags]
	public enum SkinImagePart { None = 0, TopLeft = 1, TopCenter = 2, TopRight = 4, CaptionIcon = 8 }
	public enum SkinImageStretch { NoResize, Stretch, Tile }
	public class SkinElement {
		public string ElementName { get { return null; } }
		public SkinColor Color { get { return new SkinColor(); } }
		public SkinGlyph Glyph { get { return new SkinGlyph(); } }
		public DevExpress.Utils.AppearanceDefault GetAppearanceDefault(ISkinProvider provider) { return null; }
		public SkinBorder Border { get { return null; } }
	}
	public class SkinBorder {
		public Color GetBottom() { return Color.Empty; }
	}
	public class SkinColors {
		public Color GetColor(string name) { return Color.Empty; }
		public bool Contains(string name) { return false; }
	}
	public class Skin {
		/// <summary>
		/// Gives null for every element name; a DevExpress skin returns the element when it has one
		/// by that name.
		/// </summary>
		public SkinElement this[string name] { get { return null; } }
		public SkinProperties Properties { get { return null; } }
		public float DpiScaleFactor { get { return 1; } }
		public SkinColors Colors { get { return null; } }
	}
	public class SkinElementInfo : DevExpress.Utils.Drawing.ObjectInfoArgs {
		public int ImageIndex { get; set; }
		public bool CorrectImageFormRTL { get; set; }
		public DevExpress.Utils.AppearanceObject BackAppearance { get; set; }
		public System.Drawing.Imaging.ColorMatrix ColorMatrix { get; set; }
		public SkinImagePart AllowedParts { get; set; }
		public SkinElementInfo(SkinElement element, Rectangle bounds) { }
		public SkinElementInfo(SkinElement element) { }
		/// <summary>
		/// Null whatever element the constructor was given, where DevExpress returns that element.
		/// </summary>
		public SkinElement Element { get { return null; } }
	}
	public class SkinElementPainter : DevExpress.Utils.Drawing.ObjectPainter {
		public static SkinElementPainter Default { get { return null; } }
		protected virtual void DrawImage(SkinElementInfo info, Func<Image> getImage, Rectangle imageBounds, Rectangle screenBounds, SkinImageStretch stretch, SkinImagePart part, int imageIndex) { }
	}
	public class CommonSkins {
		public const string SkinLabelLine = "LabelLine";
		public const string SkinGroupPanel = "GroupPanel";
		public const string SkinButton = "Button";
		public const string SkinHighlightedItem = "HighlightedItem";
		public const string SkinTextBorder = "TextBorder";
		/// <summary>
		/// Always null here, while DevExpress returns the skin that matches the provider's skin
		/// name.
		/// </summary>
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
	public class PdfViewerSkins {
		public const string SearchPanel = "SearchPanel";
		public static Skin GetSkin(ISkinProvider provider) { return null; }
	}
}
namespace DevExpress.LookAndFeel {
	public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	public class UserLookAndFeel : DevExpress.Skins.ISkinProvider {
		protected UserLookAndFeel fParentLookAndFeel;
		public UserLookAndFeel(object ownerControl) { OwnerControl = ownerControl; }
		public LookAndFeelStyle Style { get; set; }
		/// <summary>
		/// Always Flat whatever Style holds; in DevExpress the active style follows Style and the
		/// skin settings.
		/// </summary>
		public ActiveLookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeelStyle.Flat; } }
		public UserLookAndFeel ActiveLookAndFeel { get { return this; } }
		/// <summary>
		/// Null here, where DevExpress gives the name of the active skin.
		/// </summary>
		public string SkinName { get { return null; } }
		public object OwnerControl { get; private set; }
		public event EventHandler StyleChanged;
		protected internal virtual bool AllowParentEvents { get { return true; } }
		protected void SubscribeParentStyleChanged() { }
		protected virtual void OnStyleChanged() { }
		public virtual bool GetTouchUI() { return false; }
		public virtual float GetTouchScaleFactor() { return 1; }
	}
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
		public Image Render(Size size, DevExpress.Utils.Design.ISvgPaletteProvider palette) { return null; }
	}
}
namespace DevExpress.Utils.Paint {
	public class XPaint {
		public void DrawImage(Graphics g, Image image, Rectangle destRect, Rectangle sourceRect, bool enabled) { }
		public void DrawImageWithColorMatrix(Graphics g, Image image, Rectangle destRect, Rectangle sourceRect, System.Drawing.Imaging.ColorMatrix matrix) { }
	}
}
