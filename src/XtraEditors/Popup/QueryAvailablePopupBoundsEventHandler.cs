/*
 * Declares the handler signature for events that pass a BoundsEventArgs payload.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Popup {
    [ComVisible(true)]
    public delegate void QueryAvailablePopupBoundsEventHandler(object sender, BoundsEventArgs e);
}
