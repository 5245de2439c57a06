/*
 * Caches each image's size and resolution in a dictionary keyed by the Image instance, so later
 * queries reuse the first reading. GetResolutionImageSize turns the cached values into a size at a
 * requested dpi, and Clear empties the cache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows;

namespace DevExpress.XtraPrinting.Drawing
{
	class ImageSettingsProvider : IImageSettingsProvider
	{
		Dictionary<Image, ImageSettings> dictionary = new Dictionary<Image, ImageSettings>();

		public virtual ImageSettings GetImageSettings(Image image)
		{
			ImageSettings imageSettings;
			if(!dictionary.TryGetValue(image, out imageSettings))
			{
				imageSettings = new ImageSettings(image.Size, image.HorizontalResolution, image.VerticalResolution);
				dictionary.Add(image, imageSettings);
			}
			return imageSettings;
		}

		public virtual SizeF GetResolutionImageSize(Image img, float dpi)
		{
			if(img == null)
				throw new ArgumentNullException("img");
			ImageSettings imageSettings = GetImageSettings(img);
			// Dividing pixels by dots per inch gives inches, for example 300 px at 150 dpi is 2
			// inches. That size is then converted from inch units to the requested dpi.
			return GraphicsUnitConverter.Convert(new SizeF(imageSettings.Size.Width / imageSettings.HorizontalResolution,
				imageSettings.Size.Height / imageSettings.VerticalResolution), GraphicsDpi.Inch, dpi);
		}

		public virtual void Clear()
		{
			dictionary.Clear();
		}
	}
}
