/*
 * Default is 0, the value that an unset field of this enum holds.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    public enum DefaultDialogServiceType {
        Default,
        XtraDialog,
        RibbonDialog,
        FlyoutDialog
    }
}
