/*
 * Declares the contracts for save-file and folder-browser dialogs, plus enums that choose a
 * dialog's visual style.
 */
using System;

namespace DevExpress.Utils.CommonDialogs {
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ISaveFileDialog : IFileDialog, ICommonDialog, IDisposable {
        bool CreatePrompt { get; set; }
        bool OverwritePrompt { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum FolderBrowserDialogStyle {
        Compact,
        Wide
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IFolderBrowserDialog : ICommonDialog, IDisposable {
        string Description { get; set; }
        Environment.SpecialFolder RootFolder { get; set; }
        bool ShowNewFolderButton { get; set; }
        string SelectedPath { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ISupportFolderBrowserDialogStyle {
        FolderBrowserDialogStyle DialogStyle { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum FolderBrowserStyle {
        /// <summary>
        /// Default is the zero value of both style enums, so an unset style field reads as Default.
        /// </summary>
        Default,
        Standard,
        SkinnableCompact,
        SkinnableWide
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum FileBrowserStyle {
        Default,
        Standard,
        Skinnable
    }
}
