/*
 * Hands back twenty MVVM contracts as System.Type values, covering services, documents,
 * notifications and dialogs, so callers work with those types through reflection or type
 * comparison. The getters share no state in this contract and need no call order.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IMVVMServiceTypesResolver {
        Type GetIDispatcherServiceType();
        Type GetIDialogServiceType();
        Type GetIMessageBoxServiceType();
        Type GetIDocumentManagerServiceType();
        Type GetINavigationServiceType();
        Type GetIDocumentContentType();
        Type GetIDocumentOwnerType();
        Type GetIDocumentType();
        Type GetActiveDocumentChangedEventHandlerType();
        Type GetIDocumentInfoType();
        Type GetIMessageButtonLocalizerType();
        Type GetINotificationType();
        Type GetINotificationServiceType();
        Type GetNotificationResultType();
        Type GetISplashScreenServiceType();
        Type GetILayoutSerializationServiceType();
        Type GetIPrintableControlPreviewServiceType();
        Type GetIOpenFileDialogServiceType();
        Type GetISaveFileDialogServiceType();
        Type GetIFolderBrowserDialogServiceType();
    }
}
