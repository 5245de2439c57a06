/*
 * Default is listed first, so it equals 0, the value an unset field holds.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    public enum DefaultMessageBoxServiceType {
        Default,
        MessageBox,
        XtraMessageBox,
        FlyoutMessageBox
    }
}
