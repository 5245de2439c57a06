/*
 * Scales a size between resolutions by multiplying each side by toDpi over fromDpi, so 96x48
 * converted from 96 to 300 becomes 300x150.
 */
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public static class GraphicsDpi {
		public const float Inch = 1f;
	}
	public static class GraphicsUnitConverter {
		public static SizeF Convert(SizeF val, float fromDpi, float toDpi) {
			return new SizeF(val.Width * toDpi / fromDpi, val.Height * toDpi / fromDpi);
		}
	}
}
