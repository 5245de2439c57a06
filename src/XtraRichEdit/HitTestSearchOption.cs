/*
 * Hit testing either requires an exact match or accepts the nearest element.
 */
namespace DevExpress.XtraRichEdit {
	public enum HitTestSearchOption {
		Exact,
		Nearest,
	}
}
