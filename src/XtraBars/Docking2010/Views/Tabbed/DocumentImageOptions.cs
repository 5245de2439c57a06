/*
 * Adds a Padding setting to tabbed-document image options and keeps it in step with the base
 * options lifecycle. Assigning copies the padding, resetting clears it, and a non-empty padding
 * counts toward serialization. Changing the padding through its property asks the owning document
 * to refresh its tab.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DocumentImageOptions : BaseDocumentImageOptions {
        private Padding paddingCore;
        public DocumentImageOptions(Document owner) : base(owner) { }

        /// <summary>
        /// The cast holds because the only constructor takes a Document.
        /// </summary>
        protected Document Document { get { return (Document)DocumentCore; } }

        [Category("Appearance")]
        public Padding Padding {
            get { return paddingCore; }
            set {
                // The callback asks the owning document to refresh its tab.
                this.SetValue(ref paddingCore, value, "Padding", () => Document.RequestTabChanged());
            }
        }
        private bool ShouldSerializePadding() {
            return Padding != Padding.Empty;
        }
        private void ResetPadding() { Padding = Padding.Empty; }
        protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
            base.AssignCore(source);
            var img = source as DocumentImageOptions;
            // The field is written directly, so assigning raises no tab request. Sources of any
            // other type leave the padding unchanged.
            if(img != null) paddingCore = img.Padding;
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.paddingCore = Padding.Empty;
        }
        protected override bool ShouldSerializeCore() {
            return base.ShouldSerializeCore() || ShouldSerializePadding();
        }
    }
}
