/*
 * Extends the base image options with an alignment and a glyph-skinning flag, both starting at
 * Default. The setters go through SetValue so the base change machinery sees them. AssignCore,
 * ResetCore and ShouldSerializeCore extend their base versions so that copying, resetting and
 * designer serialization cover the two extra values.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils.Extensions;
using System.ComponentModel;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class NavElementImageOptions : ImageOptions {
        NavButtonAlignment alignment = NavButtonAlignment.Default;
        DefaultBoolean allowGlyphSkinning = DefaultBoolean.Default;
        public NavElementImageOptions() { }
        [DXCategory(CategoryName.Appearance), DefaultValue(NavButtonAlignment.Default)]
        public NavButtonAlignment Alignment {
            get { return alignment; }
            set {
                this.SetValue<NavButtonAlignment>(ref alignment, value, "Alignment", null, null);
            }
        }
        [DXCategory(CategoryName.Appearance), DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean AllowGlyphSkinning {
            get { return allowGlyphSkinning; }
            set {
                this.SetValue<DefaultBoolean>(ref allowGlyphSkinning, value, "AllowGlyphSkinning", null, null);
            }
        }
        protected override void AssignCore(ImageOptions source) {
            base.AssignCore(source);
            // The extra values are copied only from another NavElementImageOptions; a plain
            // ImageOptions source brings over base values alone. Writing the fields directly
            // bypasses SetValue.
            if(source is NavElementImageOptions) {
                NavElementImageOptions opt = source as NavElementImageOptions;
                alignment = opt.Alignment;
                allowGlyphSkinning = opt.AllowGlyphSkinning;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            Alignment = NavButtonAlignment.Default;
            AllowGlyphSkinning = DefaultBoolean.Default;
        }
        /// <summary>
        /// Serialization is needed when any base value, or either extra value, differs from
        /// Default.
        /// </summary>
        protected override bool ShouldSerializeCore() {
            return base.ShouldSerializeCore() || Alignment != NavButtonAlignment.Default || this.AllowGlyphSkinning != DefaultBoolean.Default;
        }
    }
}
