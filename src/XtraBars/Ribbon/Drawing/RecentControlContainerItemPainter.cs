/*
 * Paints a recent-list item that hosts a control container, reusing the shared recent-item drawing
 * path, so its background matches other recent items.
 */
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Controls;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Text;
using System.Runtime.InteropServices;
using DevExpress.Utils.Internal;

namespace DevExpress.XtraBars.Ribbon.Drawing {
    [ComVisible(true)]
    public class RecentControlContainerItemPainter : RecentItemPainterBase {
        /// <summary>
        /// Only forwards to the base class, so background drawing stays the same as for other
        /// recent items.
        /// </summary>
        protected override void DrawBackground(GraphicsCache cache, RecentItemViewInfoBase itemBaseInfo) { base.DrawBackground(cache, itemBaseInfo); }
    }
}
