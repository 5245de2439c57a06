using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;

namespace DevExpress.Utils {
	/// <summary>
	/// A list of images of one size. The static helpers read an image list given as object: an
	/// ImageCollection or a WinForms ImageList.
	/// </summary>
	[ToolboxItem(false)]
	public class ImageCollection : Component {
		readonly List<Image> images = new List<Image>();
		Size imageSize = new Size(16, 16);
		public ImageCollection() { }
		public Size ImageSize {
			get { return imageSize; }
			set { imageSize = value; }
		}
		public List<Image> Images { get { return images; } }
		public void AddImage(Image image) {
			images.Add(image);
		}
		public static int GetImageListImageCount(object images) {
			ImageCollection collection = images as ImageCollection;
			if(collection != null) return collection.Images.Count;
			ImageList list = images as ImageList;
			return list != null ? list.Images.Count : 0;
		}
		public static bool IsImageListImageExists(object images, int index) {
			return index >= 0 && index < GetImageListImageCount(images);
		}
		/// <summary>
		/// Neither kind of list holds vector images, so this is always false.
		/// </summary>
		public static bool IsSvgImageExists(object images, int index) {
			return false;
		}
		public static Size GetImageListImageSize(object images, int index) {
			ImageCollection collection = images as ImageCollection;
			if(collection != null) return collection.ImageSize;
			ImageList list = images as ImageList;
			return list != null ? list.ImageSize : Size.Empty;
		}
		public static Image GetImageListImage(object images, int index, ISvgPaletteProvider palette) {
			return GetImageListImage(images, index, palette, Size.Empty);
		}
		public static Image GetImageListImage(object images, int index, ISvgPaletteProvider palette, Size svgImageSize) {
			if(!IsImageListImageExists(images, index)) return null;
			ImageCollection collection = images as ImageCollection;
			if(collection != null) return collection.Images[index];
			return ((ImageList)images).Images[index];
		}
	}
}
