/*
 * Painter for blob popup editors. It adds no members, so all drawing comes from ButtonEditPainter
 * through its parameterless base constructor.
 */
namespace DevExpress.XtraEditors.Drawing {
    using DevExpress.XtraEditors.Popup;
    using DevExpress.Utils.Drawing;
    using DevExpress.Skins;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class BlobBaseEditPainter : ButtonEditPainter {
        public BlobBaseEditPainter() : base() { }
    }
}
