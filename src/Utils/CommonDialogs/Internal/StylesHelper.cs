/*
 * Helpers for the style enums of the dialogs: one applies a layout style to folder browsers that
 * support it, the other reports whether a boxed style value asks for a skinnable dialog.
 */
namespace DevExpress.Utils.CommonDialogs.Internal {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    [ComVisible(true), EditorBrowsable(EditorBrowsableState.Never)]
    public static class StylesHelper {
        public static void SetFolderBrowserDialogStyle(IFolderBrowserDialog dialog, FolderBrowserDialogStyle style) {
            // A dialog that doesn't implement ISupportFolderBrowserDialogStyle, or a null dialog,
            // is left unchanged without an error.
            var settable = dialog as ISupportFolderBrowserDialogStyle;
            if(settable == null)
                return;
            settable.DialogStyle = style;
        }
        /// <summary>
        /// Takes the style boxed as object so both enums share one check; any other type, including
        /// null, returns false.
        /// </summary>
        public static bool IsSkinnableDialogStyle(object dialogStyle) {
            if (dialogStyle is FolderBrowserStyle) {
                var style = (FolderBrowserStyle)dialogStyle;
                switch (style) {
                    case FolderBrowserStyle.Default:
                    case FolderBrowserStyle.Standard:
                        return false;
                    case FolderBrowserStyle.SkinnableCompact:
                    case FolderBrowserStyle.SkinnableWide:
                        return true;
                    default:
                        // A value outside the named members, such as a cast integer, throws here
                        // instead of being treated as standard.
                        throw new NotSupportedException("NotSupported dialog style: " + style.ToString());
                }
            }
            if (dialogStyle is FileBrowserStyle) {
                var style = (FileBrowserStyle)dialogStyle;
                switch (style) {
                    case FileBrowserStyle.Default:
                    case FileBrowserStyle.Standard:
                        return false;
                    case FileBrowserStyle.Skinnable:
                        return true;
                    default:
                        throw new NotSupportedException("NotSupported dialog style: " + style.ToString());
                }
            }
            return false;
        }
    }
}
