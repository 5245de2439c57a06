/*
 * Cuts, copies and pastes an owner's picture through the Windows clipboard, and prefers SVG to
 * raster images. Copy writes to the clipboard; Cut is a copy followed by pasting null to clear the
 * value. Paste reads SVG first, then a bitmap. Both paths reach PasteImageCore, which sets
 * EditValue to either the image object or a byte array. It decides from the store mode and the
 * current value type, and it disposes the image that was replaced.
 */
namespace DevExpress.XtraEditors.Controls {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class PictureEditCommandProvider {
        IPictureMenu owner;
        public PictureEditCommandProvider(IPictureMenu owner) {
            this.owner = owner;
        }
        IPictureMenu Owner { get { return owner; } }
        /// <summary>
        /// Null when the owner's control is not a PictureEdit. IsImagePictureStoreMode and the
        /// early temp-image disposal both depend on this.
        /// </summary>
        PictureEdit OwnerControl { get { return owner.OwnerControl as PictureEdit; } }
        public void Cut() {
            // SVG wins when the owner has one. The SVG setter also puts the raster image on the
            // clipboard as well.
            if(SourceControlSvgImage != null) ClipboardSvgImage = SourceControlSvgImage;
            else ClipboardImage = SourceControlImage;
            // Clears the value after copying, which makes this a cut.
            PasteImage(null);
        }
        public void Copy() {
            if(SourceControlSvgImage != null) ClipboardSvgImage = SourceControlSvgImage;
            else ClipboardImage = SourceControlImage;
        }
        public void Paste() {
            // Only when the clipboard holds no SVG does it fall back to a bitmap.
            if(ClipboardSvgImage != null) PasteSvgImage(ClipboardSvgImage);
            else PasteImage(ClipboardImage);
        }
        protected internal virtual Image SourceControlImage {
            get { return Owner.Image; }
        }
        protected internal virtual SvgImage SourceControlSvgImage {
            get { return Owner.SvgImage; }
        }
        /// <summary>
        /// In Default mode on a PictureEdit, the result is true unless the edit is in-place in a
        /// grid. Example: Default mode in a grid gives false, so the value is stored as bytes. For
        /// owners that are not PictureEdit, only the explicit Image mode gives true.
        /// </summary>
        protected bool IsImagePictureStoreMode { 
            get { 
                if(OwnerControl != null && Owner.PictureStoreMode == PictureStoreMode.Default)
                    return OwnerControl.InplaceType != InplaceType.Grid;
                return Owner.PictureStoreMode == PictureStoreMode.Image;
            } 
        }
        string imageLocation;
        public string ImageLocation {
            get { return imageLocation; }
            set { imageLocation = value; }
        }
        protected internal virtual void PasteImage(Image im) { PasteImage(im, null); }
        protected internal virtual void PasteImage(Image im, string openFile) {
            PasteImageCore(im, openFile);
        }
        protected internal virtual void PasteSvgImage(SvgImage image) { PasteSvgImage(image, null); }
        protected internal virtual void PasteSvgImage(SvgImage image, string openFile) {
            PasteImageCore(image, openFile);
        }
        void PasteImageCore(object im, string openFile) {
            // Clipboard pastes pass null here, so ImageLocation is reset. File opens can pass the
            // path instead.
            imageLocation = openFile;
            DisposeTempImage();
            // Keeps the current image so it can be disposed once it has been replaced.
            if(Owner.SvgImage != null) tempImage = Owner.SvgImage;
            else tempImage = Owner.Image;
            // If the current value is already a byte array, bytes are kept even in image mode, so
            // the value's type does not change.
            if(!(Owner.EditValue is byte[]) && IsImagePictureStoreMode)
                Owner.EditValue = im;
            else {
                if(im is SvgImage) Owner.EditValue = SvgImageBinaryConverter.ConvertToByteArray(im as SvgImage);
                else {
                    Image img = im as Image;
                    // The encoding format is chosen from the image's pixel format.
                    Owner.EditValue = ByteImageConverter.ToByteArray(img, ByteImageConverter.GetImageFormatByPixelFormat(img));
                }
            }
            PictureEdit ownerControl = OwnerControl;
            // The old image is disposed here only if the control allows it. Otherwise it stays in
            // tempImage until the next paste calls DisposeTempImage.
            if(ownerControl != null && ownerControl.AllowForceDisposeTempImage)
                DisposeTempImage();
        }
        object tempImage;
        protected internal void DisposeTempImage() {
            // Skipped while the old image is still the owner's current image, so the picture on
            // display is never disposed.
            if(tempImage != null && !object.ReferenceEquals(tempImage, Owner.Image)) {
                if(tempImage is IDisposable) (tempImage as IDisposable).Dispose();
                tempImage = null;
            }
        }
        protected internal SvgImage ClipboardSvgImage {
            get {
                try {
                    // Clipboard errors are swallowed, and the getter then reports no SVG.
                    IDataObject data = Clipboard.GetDataObject();
                    if(data == null || !data.GetDataPresent(typeof(SvgImage))) return null;
                    return data.GetData(typeof(SvgImage)) as SvgImage;
                } catch { }
                return null;
            }
            set {
                try {
                    DataObject data = new DataObject();
                    // Stores the SVG together with the owner's raster image in one data object.
                    // Passing true to SetDataObject keeps the data on the clipboard after the
                    // application exits.
                    data.SetData(value);
                    data.SetImage(SourceControlImage);
                    Clipboard.SetDataObject(data, true);
                } catch { }
            }
        }
        protected internal Image ClipboardImage {
            get {
                try {
                    if(Clipboard.ContainsImage())
                        return Clipboard.GetImage();
                } catch { }
                return null;
            }
            set {
                try {
                    Clipboard.SetImage(value);
                } catch {
                    XtraMessageBox.Show(Localizer.Active.GetLocalizedString(StringId.PictureEditCopyImageError), 
                        Localizer.Active.GetLocalizedString(StringId.CaptionError), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
