/*
 * A group painter that adds nothing to LayoutGroupPainter; its constructor only calls the base
 * constructor, so all drawing is inherited.
 */
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraLayout.Implementation;
using DevExpress.XtraLayout.Handlers;
using DevExpress.XtraLayout.HitInfo;
namespace DevExpress.XtraLayout.Painting {
    public class LayoutControlGroupPainter : LayoutGroupPainter {
        public LayoutControlGroupPainter() : base() { }
    }
}
