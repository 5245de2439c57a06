/*
 * Background image settings for a layout group, adding a layout mode (default Stretch) and a
 * visibility flag (default false) to the shared image options. AssignCore, ResetCore and
 * ShouldSerializeCore each extend the base versions with these two values.
 */
namespace DevExpress.XtraLayout {
    using DevExpress.Utils;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    
    public class LayoutGroupBackgroundImageOptions : LayoutGroupImageOptions {
        bool visibleCore = false;
        ImageLayout layoutCore = ImageLayout.Stretch;
        public LayoutGroupBackgroundImageOptions(LayoutGroup owner) : base(owner) { }
        [DXCategory(CategoryName.Appearance)]
        [DefaultValue(ImageLayout.Stretch)]
        public ImageLayout Layout {
            get { return layoutCore; }
            set {
                SetValue(ref layoutCore, value, "Layout");
            }
        }
        [DefaultValue(false)]
        [DXCategory(CategoryName.Appearance)]
        public bool Visible {
            get { return visibleCore; }
            set {
                SetValue(ref visibleCore, value, "Visible");
            }
        }
        
        protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
            base.AssignCore(source);
            // Only a source of this same type supplies Layout and Visible; other image options
            // copy just the base state.
            if(source is LayoutGroupBackgroundImageOptions) {
                LayoutGroupBackgroundImageOptions sourceImageOptions = source as LayoutGroupBackgroundImageOptions;
                this.layoutCore = sourceImageOptions.Layout;
                this.visibleCore = sourceImageOptions.Visible;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.layoutCore = ImageLayout.Stretch;
            this.visibleCore = false;
        }
        protected override bool ShouldSerializeCore() {
            // Serialized when the base has data or when either value differs from the defaults
            // declared in the DefaultValue attributes.
            return base.ShouldSerializeCore() || Layout != ImageLayout.Stretch || Visible == true;
        }
    }
}
