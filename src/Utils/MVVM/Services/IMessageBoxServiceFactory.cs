/*
 * Builds a MessageBoxService for an owner window in a standard, Xtra or flyout style.
 */
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM.Services {
    interface IMessageBoxServiceFactory {
        MessageBoxService GetMessageBoxService(IWin32Window owner);
        MessageBoxService GetXtraMessageBoxService(IWin32Window owner);
        MessageBoxService GetFlyoutMessageBoxService(IWin32Window owner);
    }
}
