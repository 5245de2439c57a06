/*
 * Defines picture scale and crop values. NoScale holds 100 on both axes, and ImageCrop.Empty is
 * the default struct.
 */
namespace DevExpress.RichEdit.Export {
	public enum CropMode { CropBeforeApplySize, CropAfterApplySize }
	public struct PictureSize {
		public static readonly PictureSize NoScale = new PictureSize(100, 100);
		readonly int scaleX;
		readonly int scaleY;
		public PictureSize(int scaleX, int scaleY) {
			this.scaleX = scaleX;
			this.scaleY = scaleY;
		}
	}
	public struct ImageCrop {
		public static readonly ImageCrop Empty = new ImageCrop();
	}
}
