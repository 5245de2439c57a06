/*
 * Zoom trigger modes Default, MouseWheel and ControlMouseWheel, with implicit values 0 to 2.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum ZoomingOperationMode {
        Default,
        MouseWheel,
        ControlMouseWheel
    }
}
