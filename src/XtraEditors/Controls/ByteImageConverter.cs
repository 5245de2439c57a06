using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// Turns an image into the bytes of an image file.
	/// </summary>
	public static class ByteImageConverter {
		public static byte[] ToByteArray(Image image, ImageFormat format) {
			if(image == null) return null;
			using(MemoryStream stream = new MemoryStream()) {
				image.Save(stream, format);
				return stream.ToArray();
			}
		}
		// Images with an alpha channel are kept as PNG, the others as BMP.
		public static ImageFormat GetImageFormatByPixelFormat(Image image) {
			if(image != null && !Image.IsAlphaPixelFormat(image.PixelFormat)) return ImageFormat.Bmp;
			return ImageFormat.Png;
		}
	}
}
