// Stand-in for the alert window's view info (control box layout), the window button images that the
// alerter loads from its resources (blank bitmaps here) and the skin's SVG palette lookup.
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Alerter {
	public class AlertFormViewInfo {
		public Rectangle GetControlBoxElementRectangle(int index, Size size) { return Rectangle.Empty; }
	}
	public class AlertWindowImages {
		readonly Image[] images = { new Bitmap(16, 16), new Bitmap(16, 16), new Bitmap(16, 16) };
		public Image[] Images { get { return images; } }
	}
	public static class AlertControlHelper {
		static readonly AlertWindowImages windowImages = new AlertWindowImages();
		public static AlertWindowImages WindowImages { get { return windowImages; } }
	}
}
namespace DevExpress.Utils {
	public static class SvgPaletteHelper {
		public static ISvgPaletteProvider GetSvgPalette(ISkinProvider provider, ObjectState state) { return null; }
	}
}
