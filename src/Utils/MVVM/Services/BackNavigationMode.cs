/*
 * Back navigation goes either to the previous screen (0) or to the root (1).
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    public enum BackNavigationMode {
        BackToPreviousScreen,
        BackToRoot,
    }
}
