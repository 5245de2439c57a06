// Stand-in for the painters of the navigation and tab panes: the buttons panel skin painter,
// the navigation button skin painters, the pane and page painters. Nothing here paints.
using System;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonPanel {
	public class BaseButtonsPanelSkinPainter : ObjectPainter {
		public BaseButtonsPanelSkinPainter(ISkinProvider provider) { }
		/// <summary>
		/// The constructor ignores the provider and this property always gives null, whereas the
		/// library's painter keeps the skin provider it is built with and returns it here.
		/// </summary>
		public ISkinProvider Provider { get { return null; } }
		protected virtual void DrawButtons(GraphicsCache cache, IButtonsPanelViewInfo info) { }
		public virtual BaseButtonPainter GetButtonPainter() { return null; }
		/// <summary>
		/// This always reports Normal, unlike the library, which works out hot, pressed, checked or
		/// disabled from the button's state and its panel.
		/// </summary>
		protected ObjectState CalcButtonState(IBaseButton button, IButtonsPanel panel) { return ObjectState.Normal; }
	}
}
namespace DevExpress.XtraBars.Navigation {
	public class NavigationButtonSkinPainter : BaseButtonPainter {
		public NavigationButtonSkinPainter(ISkinProvider provider) { }
	}
	public class TabPaneNavigationButtonSkinPainter : NavigationButtonSkinPainter {
		public TabPaneNavigationButtonSkinPainter(ISkinProvider provider) : base(provider) { }
		public ISkinProvider SkinProvider { get { return null; } }
		protected BaseButtonInfo Info { get { return null; } }
		protected AppearanceObject PaintAppearance { get { return null; } }
		protected virtual void RegisterPainters() { }
		protected virtual void RegisterPainters(ISkinProvider provider) { }
		protected virtual void DrawNavigationPaneButtonBackground(BaseButtonInfo info) { }
		protected internal virtual ImageCollection GetGlyphs(IBaseButton button) { return null; }
		protected virtual object GetOverlapValueFromSkin() { return null; }
		protected virtual SkinElement GetBackground() { return null; }
		protected virtual void DrawArrow(BaseButtonInfo info, GraphicsCache cache) { }
		protected virtual void DrawImage(GraphicsCache cache, BaseButtonInfo info) { }
		protected Skin GetNavigationPaneSkin() { return null; }
		protected Skin GetTabSkin() { return null; }
		protected Skin GetSkin() { return null; }
		protected Image GetActualImage(BaseButtonInfo info) { return null; }
		protected bool GetAllowGlyphSkinning(BaseButtonInfo info) { return false; }
		protected IButtonsPanel GetButtonOwner(BaseButtonInfo info) { return null; }
	}
	public class NavigationPanePainter : ObjectPainter {
		public virtual Size CalcCollapsedSize(NavigationPaneViewInfo info) { return Size.Empty; }
		public virtual Rectangle GetObjectClientRectangle(NavigationPaneViewInfo info) { return info.ButtonsBounds; }
	}
	public class TabNavigationPageSkinPainer : ObjectPainter {
		public TabNavigationPageSkinPainer(UserLookAndFeel lookAndFeel) { }
	}
}
namespace DevExpress.XtraBars.ViewDrawPainters {
	public static class BitmapRotate {
		public static GraphicsCache BufferCache { get { return null; } }
		public static void CreateBufferBitmap(Size size, bool clear) { }
	}
	public class RotateObjectPaintHelper {
		public static RotateObjectPaintHelper Instance { get { return new RotateObjectPaintHelper(); } }
		public RotateFlipType RotateFlipTypeByRotationAngle(RotationAngle angle, bool flip) { return RotateFlipType.RotateNoneFlipNone; }
		public void DrawRotated(GraphicsCache cache, ImagePainterInfo info, ObjectPainter painter, RotateFlipType rotate) { }
	}
}
namespace DevExpress.Utils.Drawing {
	public class ImagePainterInfo : ObjectInfoArgs {
		public ImagePainterInfo(GraphicsCache cache, Rectangle bounds, Size imageSize, Image image, AppearanceObject appearance) { }
		public System.Drawing.Imaging.ImageAttributes ImageAttributes { get; set; }
	}
	public class ImagePainter : ObjectPainter { }
	public class ColoredImagePainter : ObjectPainter { }
	public static class ImageColorizer {
		/// <summary>
		/// This gives null for every color, where the library returns image attributes that tint an
		/// image with that color.
		/// </summary>
		public static System.Drawing.Imaging.ImageAttributes GetColoredAttributes(Color color) { return null; }
	}
}
namespace DevExpress.Utils.Internal {
	public static class PaintApiTrace {
		public static void CriticalWhenDirectX(string api, object owner) { }
	}
}
namespace DevExpress.Utils.Controls {
	public static class OptionsHelper {
		/// <summary>
		/// This always returns an empty string, whereas the library writes out the object's option
		/// values as text.
		/// </summary>
		public static string GetObjectText(object obj, bool includeSubObjects) { return string.Empty; }
	}
}
namespace DevExpress.Skins {
	public class SkinElementWithoutGlyphPainter : SkinElementPainter {
		public static new SkinElementWithoutGlyphPainter Default { get { return new SkinElementWithoutGlyphPainter(); } }
	}
}
namespace DevExpress.XtraEditors.ViewInfo {
	public class LabelInfoArgs : ObjectInfoArgs {
		public LabelAppearance Appearance { get { return null; } }
		public Rectangle ImageBounds { get { return Rectangle.Empty; } }
		public bool DrawImageEnabled { get { return true; } }
		public bool GetAllowGlyphSkinning() { return false; }
	}
	public class LabelAppearance : AppearanceObject {
		public Image Image { get { return null; } }
		public Image GetImage(ObjectState state) { return null; }
	}
}
