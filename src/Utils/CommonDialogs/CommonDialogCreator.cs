/*
 * Chooses how each dialog is built from its style enum: skinnable styles go to
 * XtraDialogsRuntimeProvider and every other style gets a wrapper around the standard Windows
 * Forms dialog. The provider's creators return null when their assembly or type is unavailable, so
 * a skinnable request can yield null.
 */
namespace DevExpress.Utils.CommonDialogs {
    using System;
    using DevExpress.Utils.CommonDialogs.Internal;
    internal static class CommonDialogCreator {
        static TDialogInterface CreateFileDialogInternal<TDialogInterface>(FileBrowserStyle style, Func<TDialogInterface> dxDialogCreator, Func<TDialogInterface> standardWrapperCreator) where TDialogInterface : IFileDialog {
            // Only Skinnable takes the provider path; Default, Standard and any unlisted value
            // fall to the standard wrapper.
            switch(style) {
                case FileBrowserStyle.Skinnable:
                    return dxDialogCreator();
                default:
                   return standardWrapperCreator();
            }
        }
        static IFolderBrowserDialog CreateFolderBrowserDialogInternal(FolderBrowserStyle dialogStyle) {
            switch(dialogStyle) {
                case FolderBrowserStyle.SkinnableCompact:
                    // Both skinnable folder styles build the same dialog and differ only in the
                    // style applied next; StylesHelper skips a null dialog or one without style
                    // support.
                    var compactDialog = XtraDialogsRuntimeProvider.Instance.CreateFolderBrowser();
                    StylesHelper.SetFolderBrowserDialogStyle(compactDialog, FolderBrowserDialogStyle.Compact);
                    return compactDialog;
                case FolderBrowserStyle.SkinnableWide:
                    var wideDialog = XtraDialogsRuntimeProvider.Instance.CreateFolderBrowser();
                    StylesHelper.SetFolderBrowserDialogStyle(wideDialog, FolderBrowserDialogStyle.Wide);
                    return wideDialog;
                default:
                    return new FolderBrowserDialogWrapper();
            }
        }
        public static IFolderBrowserDialog CreateFolderBrowserDialog(FolderBrowserStyle dialogStyle) {
            return CreateFolderBrowserDialogInternal(dialogStyle);
        }
        public static IOpenFileDialog CreateOpenFileDialog(FileBrowserStyle dialogStyle) {
            // The method group reads XtraDialogsRuntimeProvider.Instance when the delegate is
            // built, so the provider's assembly loading runs even when the standard wrapper is
            // chosen.
            return CreateFileDialogInternal<IOpenFileDialog>(dialogStyle, XtraDialogsRuntimeProvider.Instance.CreateOpenFileDialog, () => new OpenFileDialogWrapper());
        }
        public static ISaveFileDialog CreateSaveFileDialog(FileBrowserStyle dialogStyle) {
            // The type argument is inferred from the delegate's return type here.
            return CreateFileDialogInternal(dialogStyle, XtraDialogsRuntimeProvider.Instance.CreateSaveFileDialog, () => new SaveFileDialogWrapper());
        }
    }
}
