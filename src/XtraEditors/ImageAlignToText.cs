/*
 * Image placement relative to text; only None is defined.
 */
namespace DevExpress.XtraEditors {
	public enum ImageAlignToText {
		None
	}
}
