/*
 * Two time editor styles: SpinButtons (0) and TouchUI (1).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum TimeEditStyle {
        SpinButtons = 0, TouchUI = 1
    }
}
