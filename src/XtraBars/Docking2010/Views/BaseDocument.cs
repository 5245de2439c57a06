/*
 * A document builds its image options on the first read of ImageOptions through an overridable
 * factory and keeps them; the two image hooks do nothing here.
 */
namespace DevExpress.XtraBars.Docking2010.Views {
	public abstract class BaseDocument {
		BaseDocumentImageOptions imageOptions;
		public DocumentManager Manager { get; internal set; }
		public BaseDocumentImageOptions ImageOptions {
			get { return imageOptions ?? (imageOptions = CreateImageOptions()); }
		}
		protected virtual BaseDocumentImageOptions CreateImageOptions() {
			return new BaseDocumentImageOptions(this);
		}
		protected internal virtual void OnImageIndexChanged() { }
		protected internal virtual void OnImageChanged() { }
	}
}
