/*
 * Defines image settings for the ribbon application button and for ribbon page groups. The page
 * group options add a fallback SVG image with its own size. The fallback is used only when the
 * group has no SVG image, image URI or collection image of its own. That decision is cached and is
 * reset whenever any option changes, and image changes are forwarded to the owning group.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;
using DevExpress.XtraBars.Commands.Internal;
using DevExpress.XtraBars.Extensions;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;
namespace DevExpress.XtraBars.Ribbon {
    [ComVisible(true)]
    public class RibbonApplicationButtonImageOptions : ImageOptions {
        public RibbonApplicationButtonImageOptions() : base() { }

        /// <summary>
        /// Hides the base HasImage so that a button carrying only an SVG image also reports having
        /// an image.
        /// </summary>
        [Browsable(false)]
        public new bool HasImage { get { return base.HasImage || base.HasSvgImage; } }
    }

    [ComVisible(true)]
    public class RibbonPageGroupImageOptions : ImageCollectionImageOptions {
        RibbonPageGroup owner;
        /// <summary>
        /// Caches the CanUseDefaultImage result; null means it must be recomputed, which
        /// OnObjectChanged forces.
        /// </summary>
        bool? useDefaultImage;
        SvgImage defaultSvgImageCore;
        SvgBitmap defaultSvgBitmapCore;
        Size defaultSvgImageSizeCore;

        public RibbonPageGroupImageOptions(RibbonPageGroup owner) {
            this.clientCore = this.owner = owner;
        }

        protected override void OnDisposing() {
            defaultSvgImageCore = null;
            defaultSvgBitmapCore = null;
            base.OnDisposing();
            owner = null;
        }

        public override bool HasImage { get { return base.HasImage || GetDefaultSvgImage() != null; } }
        public override bool HasSvgImage { get { return base.HasSvgImage || GetDefaultSvgImage() != null; } }

        /// <summary>
        /// Falls back to the bitmap built from DefaultSvgImage when there is no own SVG bitmap, and
        /// GetImageFromSvg renders through this.
        /// </summary>
        protected override SvgBitmap SvgBitmap { get { return base.SvgBitmap ?? defaultSvgBitmapCore; } }

        bool CanUseDefaultImage {
            get {
                if(useDefaultImage != null) return (bool)useDefaultImage;
                // Example: a group with no SVG, URI or collection image and no Image computes
                // true. With an Image set, the result stays true only when Image.Tag equals
                // BarCollectorBase.DefaultImageTag, otherwise it becomes false.
                useDefaultImage = !base.HasSvgImage && !HasImageUriImage && !HasImageCollectionImage;
                if(Image != null) {
                    useDefaultImage = MayBe.Get<object, bool>(Image.Tag, t => object.Equals(t, BarCollectorBase.DefaultImageTag), false) ? useDefaultImage : false;
                }
                return (bool)useDefaultImage;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public virtual SvgImage DefaultSvgImage {
            get {
                return defaultSvgImageCore;
            }
            set {
                SetValue(ref defaultSvgImageCore, value, "DefaultSvgImage", OnDefaultSvgImageChanged);
            }
        }
        /// <summary>
        /// Rebuilds the fallback bitmap whenever DefaultSvgImage changes so that it matches the
        /// current default; a null value clears it.
        /// </summary>
        protected void OnDefaultSvgImageChanged(SvgImage old, SvgImage value) {
            defaultSvgBitmapCore = value != null ? new SvgBitmap(value) : null;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Size DefaultSvgImageSize {
            get { return defaultSvgImageSizeCore; }
            set {
                SetValue(ref defaultSvgImageSizeCore, value, "DefaultSvgImageSize");
            }
        }

        protected override void OnImageIndexChanged() {
            owner.OnImageIndexChanged();
        }

        protected override void OnImageChanged(Image oldImage, Image image) {
            base.OnImageChanged(oldImage, image);
            owner.OnGlyphChanged();
        }
        protected override void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
            // Notifies the owner only when the change did not come from the client, and then lets
            // the base handle it.
            if(!e.IsClientChanged) owner.OnImageUriChanged();
            base.OnImageUriChanged(sender, e);
        }

        protected override void OnSvgImageChanged(SvgImage oldSvgImage, SvgImage svgImage) {
            base.OnSvgImageChanged(oldSvgImage, svgImage);
            owner.OnSvgImageChanged();
        }

        protected override void OnSvgImageSizeChanged(Size oldSize, Size size) {
            base.OnSvgImageSizeChanged(oldSize, size);
            owner.OnSvgImageSizeChanged();
        }

        /// <summary>
        /// Any option change invalidates the cached fallback decision, because that decision
        /// depends on several of the image properties.
        /// </summary>
        protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
            base.OnObjectChanged(propertyName, imageSizeChanged);
            useDefaultImage = null;
        }

        protected override Image GetImageFromSvg(Size svgImageSize, bool scaleSvgImageSize, ISvgPaletteProvider palette) {
            // The size comes from the own SVG image and size, the default image and size (null and
            // empty when the fallback is off), and the requested size. Rendering then uses
            // SvgBitmap, which may be the default bitmap.
            Size size = BarItemImageOptions.GetSvgImageSizeOrDefault(SvgImage, SvgImageSize, GetDefaultSvgImage(), GetDefaultSvgImageSize(), svgImageSize, scaleSvgImageSize);
            return SvgBitmap.Render(size, palette);
        }

        protected Size GetDefaultSvgImageSize() {
            return CanUseDefaultImage ? DefaultSvgImageSize : Size.Empty;
        }
        protected SvgImage GetDefaultSvgImage() {
            return CanUseDefaultImage ? DefaultSvgImage : null;
        }
        protected override object GetImageCollection() {
            return owner.Images;
        }

        /// <summary>
        /// Copies the default fields directly, skipping the setter, so the source's SvgBitmap
        /// reference is reused rather than rebuilt.
        /// </summary>
        protected override void AssignCore(ImageOptions source) {
            base.AssignCore(source);
            if(source is RibbonPageGroupImageOptions) {
                RibbonPageGroupImageOptions sourceItem = source as RibbonPageGroupImageOptions;
                this.defaultSvgImageCore = sourceItem.DefaultSvgImage;
                this.defaultSvgBitmapCore = sourceItem.defaultSvgBitmapCore;
                this.defaultSvgImageSizeCore = sourceItem.DefaultSvgImageSize;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.defaultSvgImageCore = null;
            this.defaultSvgBitmapCore = null;
            this.defaultSvgImageSizeCore = Size.Empty;
        }
        /// <summary>
        /// Default settings alone make the options worth serializing.
        /// </summary>
        protected override bool ShouldSerializeCore() {
            return base.ShouldSerializeCore() || DefaultSvgImage != null || DefaultSvgImageSize != Size.Empty;
        }
    }
}
