/*
 * Picks the size to use for an SVG image from its own size, a default image's size, or a fallback
 * size.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public class BarItemImageOptions : ImageCollectionImageOptions {
		public static Size GetSvgImageSizeOrDefault(SvgImage svgImage, Size svgImageSize, SvgImage defaultSvgImage, Size defaultSvgImageSize, Size size, bool scaleSvgImageSize) {
			if(svgImage != null && !svgImageSize.IsEmpty) return svgImageSize;
			// The default size applies only when there is no image at all. An image with an empty
			// size falls through to size, even if a default image has a size.
			if(svgImage == null && defaultSvgImage != null && !defaultSvgImageSize.IsEmpty) return defaultSvgImageSize;
			return size;
		}
	}
}
