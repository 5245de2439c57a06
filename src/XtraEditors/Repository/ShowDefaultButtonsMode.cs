/*
 * Four modes for showing default buttons, with implicit values from Default (0) to Always (3).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum ShowDefaultButtonsMode {
        Default,
        AutoShowClear,
        AutoChangeSearchToClear,
        Always
    }
}
