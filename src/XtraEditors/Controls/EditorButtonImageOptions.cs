using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// The image options of an editor button.
	/// </summary>
	public class EditorButtonImageOptions : ImageCollectionImageOptions {
		public EditorButtonImageOptions() { }
	}
}
