/*
 * Handles input for a recent-list item that hosts a control container; all handling comes from the
 * shared recent-item handler.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon.Handler {
    [ComVisible(true)]
    public class RecentControlContainerItemHandler : RecentItemHandlerBase {
        /// <summary>
        /// The item is passed straight to the base handler.
        /// </summary>
        public RecentControlContainerItemHandler(RecentControlContainerItem item) : base(item) { }
    }
}
