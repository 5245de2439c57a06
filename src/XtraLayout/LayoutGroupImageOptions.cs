/*
 * Abstract base that ties image options to their owning layout group. Images come from the owner's
 * ImageList, and each change makes the owner update its border info before the base change
 * handling runs. Disposing drops the owner reference.
 */
namespace DevExpress.XtraLayout {
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    public abstract class LayoutGroupImageOptions : ImageCollectionImageOptions {
        protected internal LayoutGroup Owner;
        public LayoutGroupImageOptions(LayoutGroup owner) {
            Owner = owner;
        }
        protected override void OnDisposing() {
            base.OnDisposing();
            Owner = null;
        }
        protected override object GetImageCollection() {
            if(Owner == null)
                return null;
            return Owner.ImageList;
        }
        protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
            // While disposing or update-locked, neither the owner nor the base handler is
            // notified.
            if (IsDisposing || IsUpdateLocked) return;
            if(Owner != null)
                Owner.DoUpdateBorderInfo();
            base.OnObjectChanged(propertyName, imageSizeChanged);
        }
    }
}
