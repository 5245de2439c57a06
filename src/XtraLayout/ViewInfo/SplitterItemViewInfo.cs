/*
 * Gives splitter items view info by reusing the empty space item view info unchanged, bound to the
 * owning splitter.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Painting;
using DevExpress.XtraLayout.Customization.Controls;

namespace DevExpress.XtraLayout.ViewInfo {
    public class SplitterItemViewInfo : EmptySpaceItemViewInfo {
        public SplitterItemViewInfo(SplitterItem owner)
            : base(owner) {
        }
    }
}
