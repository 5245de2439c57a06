/*
 * Declares cached lookup of an image's size and resolution, sizing an image at a given dpi, and
 * clearing the cache.
 */
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing {
	interface IImageSettingsProvider {
		ImageSettings GetImageSettings(Image image);
		SizeF GetResolutionImageSize(Image img, float dpi);
		void Clear();
	}
}
