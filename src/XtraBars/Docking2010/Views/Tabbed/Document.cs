/*
 * A tabbed-view document whose lazily built image options are DocumentImageOptions instead of the
 * base type.
 */
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	public class Document : BaseDocument {
		protected override BaseDocumentImageOptions CreateImageOptions() {
			return new DocumentImageOptions(this);
		}
		protected internal virtual void RequestTabChanged() { }
	}
}
