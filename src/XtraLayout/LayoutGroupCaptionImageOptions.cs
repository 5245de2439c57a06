/*
 * Caption image settings for a layout group: location, visibility, padding and glyph skinning,
 * added on top of the shared image options. Setters go through SetValue with the property name.
 * AssignCore copies these four values from another caption options object, ResetCore restores the
 * defaults, and ShouldSerializeCore reports any value that differs from them.
 */
namespace DevExpress.XtraLayout {
    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout.Utils;
    public class LayoutGroupCaptionImageOptions : LayoutGroupImageOptions {
        GroupElementLocation locationCore = GroupElementLocation.Default;
        Padding paddingCore;
        bool visibleCore = true;
        DefaultBoolean allowGlyphSkinningCore = DefaultBoolean.Default;
        /// <summary>
        /// Shared default padding of (1, 2, 1, 2). The constructor, ResetPadding and ResetCore all
        /// fall back to it, and HasDefaultPadding compares against it.
        /// </summary>
        internal static readonly Padding defaultPadding = new Padding(1, 2, 1, 2);

        public LayoutGroupCaptionImageOptions(LayoutGroup owner) : base(owner) {
            this.paddingCore = defaultPadding;
        }
        [DevExpressXtraLayoutLocalizedDescription("LayoutGroupCaptionImageLocation")]
        [DefaultValue(GroupElementLocation.Default)]
        [DXCategory(CategoryName.Appearance)]
        public GroupElementLocation Location {
            get { return locationCore; }
            set {
                SetValue(ref locationCore, value, "Location");
            }
        }
        [DXCategory(CategoryName.Appearance)]
        [DefaultValue(true), Description("")]
        public bool Visible {
            get { return visibleCore; }
            set {
                SetValue(ref visibleCore, value, "Visible");
            }
        }
        /// <summary>
        /// Padding has no DefaultValue attribute. ShouldSerializePadding and ResetPadding below
        /// follow the .NET designer naming convention for deciding whether to persist this value
        /// and for resetting it.
        /// </summary>
        [DXCategory(CategoryName.Appearance)]
        public Padding Padding {
            get { return paddingCore; }
            set {
                SetValue(ref paddingCore, value, "Padding");
            }
        }

        bool ShouldSerializePadding() {
            return !HasDefaultPadding;
        }
        /// <summary>
        /// Goes through the Padding setter, unlike ResetCore, which writes the field directly.
        /// </summary>
        void ResetPadding() {
            Padding = defaultPadding;
        }
        [Browsable(false)]
        public bool HasDefaultPadding {
            get {
                return defaultPadding == Padding;
            }
        }
        [DXCategory(CategoryName.Appearance), DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AllowGlyphSkinning {
            get { return allowGlyphSkinningCore; }
            set {
                SetValue(ref allowGlyphSkinningCore, value, "AllowGlyphSkinning");
            }
        }

        protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
            base.AssignCore(source);
            // Other image option types leave these four values untouched.
            if(source is LayoutGroupCaptionImageOptions) {
                LayoutGroupCaptionImageOptions sourceImageOptions = source as LayoutGroupCaptionImageOptions;
                this.visibleCore = sourceImageOptions.Visible;
                this.locationCore = sourceImageOptions.Location;
                this.paddingCore = sourceImageOptions.Padding;
                this.allowGlyphSkinningCore = sourceImageOptions.AllowGlyphSkinning;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.visibleCore = true;
            this.locationCore = GroupElementLocation.Default;
            this.paddingCore = defaultPadding;
            this.allowGlyphSkinningCore = DefaultBoolean.Default;
        }
        protected override bool ShouldSerializeCore() {
            // Visible defaults to true, so only a false value counts as a change here.
            return base.ShouldSerializeCore() || !Visible || Location != GroupElementLocation.Default || ShouldSerializePadding() || AllowGlyphSkinning != DefaultBoolean.Default;
        }
    }
}
