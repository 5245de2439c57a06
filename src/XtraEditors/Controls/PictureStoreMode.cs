/*
 * How a picture editor stores its value: default, as an Image, or as bytes.
 */
namespace DevExpress.XtraEditors.Controls {
	public enum PictureStoreMode {
		Default,
		Image,
		ByteArray
	}
}
