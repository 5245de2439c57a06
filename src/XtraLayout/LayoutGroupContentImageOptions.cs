/*
 * Content image settings for a layout group, adding an alignment that defaults to BottomRight.
 * AssignCore copies it only from another content options object, ResetCore restores BottomRight,
 * and ShouldSerializeCore reports it when it differs.
 */
namespace DevExpress.XtraLayout {
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    public class LayoutGroupContentImageOptions : LayoutGroupImageOptions {
        ContentAlignment alignmentCore = ContentAlignment.BottomRight;
        public LayoutGroupContentImageOptions(LayoutGroup owner) : base(owner) { }
        [DefaultValue(ContentAlignment.BottomRight)]
        [DXCategory(CategoryName.Appearance)]
        public ContentAlignment Alignment {
            get { return alignmentCore; }
            set {
                SetValue(ref alignmentCore, value, "Alignment");
            }
        }

        protected override void AssignCore(DevExpress.Utils.ImageOptions source) {
            base.AssignCore(source);
            if(source is LayoutGroupContentImageOptions) {
                LayoutGroupContentImageOptions sourceImageOptions = source as LayoutGroupContentImageOptions;
                this.alignmentCore = sourceImageOptions.Alignment;
            }
        }
        protected override void ResetCore() {
            base.ResetCore();
            this.alignmentCore = ContentAlignment.BottomRight;
        }
        /// <summary>
        /// Apart from base data, the alignment alone decides serialization: TopLeft, for example,
        /// is written, while BottomRight is left out.
        /// </summary>
        protected override bool ShouldSerializeCore() {
            return base.ShouldSerializeCore() || Alignment != ContentAlignment.BottomRight;
        }
    }
}
