/*
 * Holds a button's image settings: where the glyph sits, how it aligns to the text, the indent
 * between them, whether the glyph is skin-tinted, and an image list that ImageIndex selects from.
 * Every public setter goes through the base SetValue helper. AssignCore copies these settings from
 * another instance of this type, and ResetCore restores their defaults. ShouldSerializeCore
 * compares location, alignment, skinning and indent against those same defaults. It also reports a
 * skin product and element name through ISkinElementDataProvider, which the constructor sets to
 * the common button element.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using System.Runtime.InteropServices;
using DevExpress.Skins;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors {
    [ComVisible(true)]
    public class SimpleButtonImageOptions : ImageCollectionImageOptions, ISkinElementDataProvider {
        public SimpleButtonImageOptions() {
            // DefaultLocation is virtual, so a subclass's override decides the starting location
            // here.
            this.locationCore = DefaultLocation;
            this.ProductId = DevExpress.Skins.SkinProductId.Common;
            this.ElementName = DevExpress.Skins.CommonSkins.SkinButton;
        }
        ImageLocation locationCore;
        ImageAlignToText imageToTextAlignmentCore;
        DevExpress.Utils.DefaultBoolean allowGlyphSkinningCore = DevExpress.Utils.DefaultBoolean.Default;
        /// <summary>
        /// ResetCore restores Location to this value and ShouldSerializeCore compares against it,
        /// so an override changes both consistently.
        /// </summary>
        protected virtual ImageLocation DefaultLocation { get { return ImageLocation.Default; } }
        [DefaultValue(ImageLocation.Default), Description(DevExpress.XtraEditors.Localization.DevExpressXtraEditorsLocalizer.DevExpressXtraEditorsSR.DevExpressXtraEditorsLocalizedDescriptions.SimpleButtonImageOptions_Location)]
        public virtual ImageLocation Location {
            get { return locationCore; }
            set { SetValue<ImageLocation>(ref locationCore, value); }
        }
        [DefaultValue(ImageAlignToText.None),
        Description(DevExpress.XtraEditors.Localization.DevExpressXtraEditorsLocalizer.DevExpressXtraEditorsSR.DevExpressXtraEditorsLocalizedDescriptions.SimpleButtonImageOptions_ImageToTextAlignment)]
        public virtual ImageAlignToText ImageToTextAlignment {
            get { return imageToTextAlignmentCore; }
            set { SetValue<ImageAlignToText>(ref imageToTextAlignmentCore, value); }
        }
        [DefaultValue(null), TypeConverter(typeof(ImageCollectionImagesConverter))]
        public virtual object ImageList {
            get { return imageListCore; }
            set { SetValue<object>(ref imageListCore, value); }
        }
        /// <summary>
        /// The base class resolves ImageIndex against whatever object was assigned to ImageList;
        /// with nothing assigned this returns null.
        /// </summary>
        protected override object GetImageCollection() {
            return this.imageListCore;
        }
        object imageListCore;
        [Editor(typeof(ImageIndexesEditor), typeof(System.Drawing.Design.UITypeEditor)), DefaultValue(-1)]
        [ImageList("ImageList")]
        public override int ImageIndex {
            get { return base.ImageIndex; }
            set { base.ImageIndex = value; }
        }
        [DefaultValue(-1), Description(DevExpress.XtraEditors.Localization.DevExpressXtraEditorsLocalizer.DevExpressXtraEditorsSR.DevExpressXtraEditorsLocalizedDescriptions.SimpleButtonImageOptions_ImageToTextIndent)]
        public int ImageToTextIndent {
            get { return imageToTextIndentCore; }
            set { SetValue<int>(ref imageToTextIndentCore, value); }
        }
        /// <summary>
        /// -1 is the default that ResetCore restores and ShouldSerializeCore tests against.
        /// </summary>
        int imageToTextIndentCore = -1;
        [DefaultValue(DevExpress.Utils.DefaultBoolean.Default)]
        [DevExpressXtraEditorsLocalizedDescription("SimpleButtonAllowGlyphSkinning")]
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning {
            get { return allowGlyphSkinningCore; }
            set { SetValue<DevExpress.Utils.DefaultBoolean>(ref allowGlyphSkinningCore, value); }
        }
        /// <summary>
        /// Fields are written directly, not through the setters; when source is some other
        /// ImageOptions type, only the base settings are copied and these keep their current
        /// values.
        /// </summary>
        protected override void AssignCore(ImageOptions source) {
            base.AssignCore(source);
            if(source is SimpleButtonImageOptions) {
                var options = source as SimpleButtonImageOptions;
                this.allowGlyphSkinningCore = options.AllowGlyphSkinning;
                this.imageToTextIndentCore = options.ImageToTextIndent;
                this.imageListCore = options.ImageList;
                this.imageToTextAlignmentCore = options.ImageToTextAlignment;
                this.locationCore = options.Location;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.locationCore = this.DefaultLocation;
            this.imageToTextAlignmentCore = ImageAlignToText.None;
            this.allowGlyphSkinningCore = DevExpress.Utils.DefaultBoolean.Default;
            this.imageListCore = null;
            this.imageToTextIndentCore = -1;
        }
        /// <summary>
        /// For example, a default-valued instance whose ImageToTextIndent is set to 4 returns true,
        /// because 4 != -1.
        /// </summary>
        protected override bool ShouldSerializeCore() {
            return base.ShouldSerializeCore() || this.Location != this.DefaultLocation || this.ImageToTextAlignment != ImageAlignToText.None || this.AllowGlyphSkinning != DevExpress.Utils.DefaultBoolean.Default || this.ImageToTextIndent != -1;
        }

        #region ISkinElementDataProvider implementation
        /// <summary>
        /// Explicit implementation exposes the protected ProductId and ElementName only through the
        /// interface.
        /// </summary>
        DevExpress.Skins.SkinProductId ISkinElementDataProvider.ProductId {
            get { return ProductId; }
        }
        string ISkinElementDataProvider.ElementName {
            get { return ElementName; }
        }

        /// <summary>
        /// Protected setters mean only the constructor or a subclass can change which skin element
        /// is reported.
        /// </summary>
        protected SkinProductId ProductId {get; set;}
        protected string ElementName {get; set;}

        #endregion
    }
}
