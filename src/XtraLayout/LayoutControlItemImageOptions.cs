/*
 * Image settings for a single LayoutControlItem, adding alignment, image-to-text distance and
 * glyph skinning to the image-collection options it inherits. Image, SVG, URI, index and alignment
 * changes all funnel into OnImageOptionChanged, which marks the owner's constraints for update and
 * runs a ComplexUpdate on it. OnObjectChanging and OnObjectChanged bracket each change: the first
 * opens a SafeBaseLayoutItemChanger on the owner and the second disposes it, so they must be
 * called in that order. ResetCore, ShouldSerializeCore and the DefaultValue attributes use the
 * same three defaults and must be kept in step.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Helpers;
using DevExpress.Accessibility;
using DevExpress.XtraLayout.Accessibility;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraLayout.Customization;
using System.ComponentModel;
using DevExpress.XtraLayout.Localization;

namespace DevExpress.XtraLayout {
    public class LayoutControlItemImageOptions : DevExpress.Utils.ImageCollectionImageOptions {
        private LayoutControlItem owner;
        int imageToTextDistanceCore = 5;
        ContentAlignment alignmentCore = ContentAlignment.MiddleLeft;
        DefaultBoolean allowGlyphSkinningCore = DefaultBoolean.Default;
        public LayoutControlItemImageOptions(LayoutControlItem owner) {
            this.owner = owner;
        }
        /// <summary>
        /// Holds the changer opened by OnObjectChanging until OnObjectChanged disposes it; it is
        /// null between changes.
        /// </summary>
        private SafeBaseLayoutItemChanger changer = null;
        protected override void OnDisposing() {
            base.OnDisposing();
            // Clears the back reference after base disposal; from then on GetImageCollection
            // returns null instead of reading the owner.
            owner = null;
        }
        protected LayoutControlItem Item { get { return owner; } }
        protected override object GetImageCollection() {
            if(owner == null) return null;
            return owner.Images;
        }

        protected override void OnImageIndexChanged() {
            base.OnImageIndexChanged();
            OnImageOptionChanged();
        }

        private void OnImageOptionChanged() {
            // Returns early while disposing, so no layout update is started on an item that is
            // being torn down.
            if(IsDisposing) return;
            owner.ShouldUpdateConstraints = true;
            owner.ComplexUpdate(true, true, true);
        }

        [DXCategory("Appearance"), DefaultValue(5)]
        public int ImageToTextDistance {
            get { return imageToTextDistanceCore; }
            set {
                // SetValue receives the field by reference plus a callback; unlike the plain
                // image-option handler, this callback also sets ShouldArrangeTextSize on the owner
                // before the update.
                SetValue<int>(ref imageToTextDistanceCore, value, "ImageToTextDistance", () => OnImageToTextDistanceChanged());
            }
        }

        void OnImageToTextDistanceChanged() {
            if(IsDisposing) return;
            owner.ShouldArrangeTextSize = true;
            owner.ShouldUpdateConstraints = true;
            owner.ComplexUpdate(true, true, true);
        }

        [DefaultValue(ContentAlignment.MiddleLeft), DXCategory("Appearance")]
        public ContentAlignment Alignment {
            get { return alignmentCore; }
            set {
                SetValue<ContentAlignment>(ref alignmentCore, value, "Alignment", () => OnImageOptionChanged());
            }
        }

        [DXCategory("Appearance"), DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AllowGlyphSkinning {
            get { return allowGlyphSkinningCore; }
            set {
                SetValue<DefaultBoolean>(ref allowGlyphSkinningCore, value, "AllowGlyphSkinning", () => OnAllowGlyphSkinningChanged());
            }
        }
        void OnAllowGlyphSkinningChanged() {
            if(IsDisposing) return;
            // Glyph skinning only resets the owner's border info and runs the two-argument
            // ComplexUpdate; it does not set ShouldUpdateConstraints.
            owner.shouldResetBorderInfoCore = true;
            owner.ComplexUpdate(true, false);
        }
        protected override void OnSvgImageChanged(DevExpress.Utils.Svg.SvgImage oldSvgImage, DevExpress.Utils.Svg.SvgImage svgImage) {
            base.OnSvgImageChanged(oldSvgImage, svgImage);
            OnImageOptionChanged();
        }

        protected override void OnImageChanged(System.Drawing.Image oldImage, System.Drawing.Image image) {
            base.OnImageChanged(oldImage, image);
            OnImageOptionChanged();
        }

        protected override void OnImageUriObjectChanged(DevExpress.Utils.DxImageUri prevImageUri, DevExpress.Utils.DxImageUri imageUri) {
            base.OnImageUriObjectChanged(prevImageUri, imageUri);
            OnImageOptionChanged();
        }
        protected override void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
            base.OnImageUriChanged(sender, e);
            OnImageOptionChanged();
        }
        protected override void OnSvgImageSizeChanged(Size oldSize, Size size) {
            base.OnSvgImageSizeChanged(oldSize, size);
            OnImageOptionChanged();
        }

        protected override bool OnObjectChanging(string propertyName, object newValue, bool imageSizeChanging = false) {
            var res = base.OnObjectChanging(propertyName, newValue, imageSizeChanging);
            changer = new SafeBaseLayoutItemChanger(owner);
            return res;
        }
        protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
            // The null check covers a change notification that arrives without a preceding
            // OnObjectChanging.
            if(changer != null) changer.Dispose();
            changer = null;
            base.OnObjectChanged(propertyName, imageSizeChanged);
        }

        protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
            base.AssignCore(source);
            // The three extra fields are copied straight into their backing fields, which bypasses
            // SetValue and its change callbacks; a source of any other ImageOptions type leaves
            // them unchanged.
            if(source is LayoutControlItemImageOptions) {
                LayoutControlItemImageOptions opt = source as LayoutControlItemImageOptions;
                this.alignmentCore = opt.Alignment;
                this.imageToTextDistanceCore = opt.ImageToTextDistance;
                this.allowGlyphSkinningCore = opt.AllowGlyphSkinning;
            }
        }

        protected override void ResetCore() {
            base.ResetCore();
            alignmentCore = ContentAlignment.MiddleLeft;
            imageToTextDistanceCore = 5;
            allowGlyphSkinningCore = DefaultBoolean.Default;
        }

        protected override bool ShouldSerializeCore() {
            // True when the base has data to save or any of the three extra values differs from
            // its default; for example, an ImageToTextDistance of 8 alone makes this true.
            return base.ShouldSerializeCore() || Alignment != ContentAlignment.MiddleLeft || 
                ImageToTextDistance != 5 || AllowGlyphSkinning != DefaultBoolean.Default;
        }
    }
}
