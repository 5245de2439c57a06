/*
 * Ties image options to a document. The image list is read from the document's manager, and
 * changes to the image or its index are passed on to the document. The document reference is
 * cleared when the options are disposed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Extensions;

namespace DevExpress.XtraBars.Docking2010.Views {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BaseDocumentImageOptions : ImageCollectionImageOptions {
        private BaseDocument document;
        public BaseDocumentImageOptions(BaseDocument owner) {
            this.document = owner;
        }
        protected BaseDocument DocumentCore { get { return document; } }
        protected override void OnDisposing() {
            base.OnDisposing();
            // This runs after the base disposal, so the options stop holding the document.
            this.document = null;
        }
        protected override object GetImageCollection() {
            // Images are looked up from the document's manager rather than kept by the options.
            return this.document.With(x => x.Manager).With(m => m.Images);
        }
        protected override void OnImageIndexChanged() {
            base.OnImageIndexChanged();
            this.document.Do(x => x.OnImageIndexChanged());
        }
        protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
            base.OnObjectChanged(propertyName, imageSizeChanged);
            document.Do(x => x.OnImageChanged());
        }
    }
}
