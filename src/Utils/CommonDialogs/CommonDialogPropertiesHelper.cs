/*
 * Copies dialog settings between the ICommonDialog interfaces and the matching Windows Forms
 * dialogs, in both directions. Each overload first calls the overload for the next base type and
 * then copies its own properties. An Open or Save copy therefore runs the file level and then the
 * common level. Only the settable properties listed are copied; read-only results such as
 * FileNames are not copied.
 */
namespace DevExpress.Utils.CommonDialogs {
    using System.Windows.Forms;
    internal static class CommonDialogPropertiesHelper {
        /// <summary>
        /// Intentionally empty: no common-level property is copied, so chained calls end here.
        /// </summary>
        public static void AssignProperties(ICommonDialog fromICommonDialog, CommonDialog toCommonDialog) {
        }
        public static void AssignProperties(IFolderBrowserDialog fromIFolderBrowserDialog, FolderBrowserDialog toFolderBrowserDialog) {
            // The cast is required because with the original argument types this same overload
            // would be chosen again and recurse without end; the interface cast selects the
            // ICommonDialog overload, and the target converts implicitly to CommonDialog.
            AssignProperties((ICommonDialog)fromIFolderBrowserDialog, toFolderBrowserDialog);

            toFolderBrowserDialog.Description = fromIFolderBrowserDialog.Description;
            toFolderBrowserDialog.RootFolder = fromIFolderBrowserDialog.RootFolder;
            toFolderBrowserDialog.SelectedPath = fromIFolderBrowserDialog.SelectedPath;
            toFolderBrowserDialog.ShowNewFolderButton = fromIFolderBrowserDialog.ShowNewFolderButton;
        }

        public static void AssignProperties(IFileDialog fromIFileDialog, FileDialog toFileDialog) {
            AssignProperties((ICommonDialog)fromIFileDialog, toFileDialog);

            toFileDialog.AddExtension = fromIFileDialog.AddExtension;
            toFileDialog.CheckFileExists = fromIFileDialog.CheckFileExists;
            toFileDialog.CheckPathExists = fromIFileDialog.CheckPathExists;
            // Places are appended, not replacing existing ones, so copying into the same target
            // twice duplicates them; the cast throws if an item isn't a FileDialogCustomPlace.
            foreach(var item in fromIFileDialog.CustomPlaces)
                toFileDialog.CustomPlaces.Add((FileDialogCustomPlace)item);
            toFileDialog.DefaultExt = fromIFileDialog.DefaultExt;
            toFileDialog.DereferenceLinks = fromIFileDialog.DereferenceLinks;
            toFileDialog.FileName = fromIFileDialog.FileName;
            toFileDialog.Filter = fromIFileDialog.Filter;
            toFileDialog.FilterIndex = fromIFileDialog.FilterIndex;
            toFileDialog.InitialDirectory = fromIFileDialog.InitialDirectory;
            toFileDialog.RestoreDirectory = fromIFileDialog.RestoreDirectory;
            toFileDialog.ShowHelp = fromIFileDialog.ShowHelp;
            toFileDialog.SupportMultiDottedExtensions = fromIFileDialog.SupportMultiDottedExtensions;
            toFileDialog.Title = fromIFileDialog.Title;
            toFileDialog.ValidateNames = fromIFileDialog.ValidateNames;
        }

        public static void AssignProperties(IOpenFileDialog fromIOpenFileDialog, OpenFileDialog toOpenFileDialog) {
            // Casting the source to IFileDialog picks the file-level overload, so the shared file
            // settings are copied before the open-specific ones.
            AssignProperties((IFileDialog)fromIOpenFileDialog, toOpenFileDialog);

            toOpenFileDialog.Multiselect = fromIOpenFileDialog.Multiselect;
            toOpenFileDialog.ReadOnlyChecked = fromIOpenFileDialog.ReadOnlyChecked;
            toOpenFileDialog.ShowReadOnly = fromIOpenFileDialog.ShowReadOnly;
        }

        public static void AssignProperties(ISaveFileDialog fromISaveFileDialog, SaveFileDialog toSaveFileDialog) {
            AssignProperties((IFileDialog)fromISaveFileDialog, toSaveFileDialog);

            toSaveFileDialog.CreatePrompt = fromISaveFileDialog.CreatePrompt;
            toSaveFileDialog.OverwritePrompt = fromISaveFileDialog.OverwritePrompt;
        }

        /// <summary>
        /// Empty like its opposite-direction twin, so the reverse chains also end without copying
        /// anything common.
        /// </summary>
        public static void AssignProperties(CommonDialog fromCommonDialog, ICommonDialog toICommonDialog) {
        }

        public static void AssignProperties(FolderBrowserDialog fromFolderBrowserDialog, IFolderBrowserDialog toIFolderBrowserDialog) {
            // Casting the target to ICommonDialog selects the common overload instead of recursing
            // into this one.
            AssignProperties(fromFolderBrowserDialog, (ICommonDialog)toIFolderBrowserDialog);

            toIFolderBrowserDialog.Description = fromFolderBrowserDialog.Description;
            toIFolderBrowserDialog.RootFolder = fromFolderBrowserDialog.RootFolder;
            toIFolderBrowserDialog.SelectedPath = fromFolderBrowserDialog.SelectedPath;
            toIFolderBrowserDialog.ShowNewFolderButton = fromFolderBrowserDialog.ShowNewFolderButton;
        }

        public static void AssignProperties(FileDialog fromFileDialog, IFileDialog toIFileDialog) {
            // The common-level call does nothing; only the file-level properties below are copied.
            AssignProperties(fromFileDialog, (ICommonDialog)toIFileDialog);

            toIFileDialog.AddExtension = fromFileDialog.AddExtension;
            toIFileDialog.CheckFileExists = fromFileDialog.CheckFileExists;
            toIFileDialog.CheckPathExists = fromFileDialog.CheckPathExists;
            // As in the other direction, each place is added to whatever the target collection
            // already holds.
            foreach(FileDialogCustomPlace item in fromFileDialog.CustomPlaces)
                toIFileDialog.CustomPlaces.Add(item);
            toIFileDialog.DefaultExt = fromFileDialog.DefaultExt;
            toIFileDialog.DereferenceLinks = fromFileDialog.DereferenceLinks;
            toIFileDialog.FileName = fromFileDialog.FileName;
            toIFileDialog.Filter = fromFileDialog.Filter;
            toIFileDialog.FilterIndex = fromFileDialog.FilterIndex;
            toIFileDialog.InitialDirectory = fromFileDialog.InitialDirectory;
            toIFileDialog.RestoreDirectory = fromFileDialog.RestoreDirectory;
            toIFileDialog.ShowHelp = fromFileDialog.ShowHelp;
            toIFileDialog.SupportMultiDottedExtensions = fromFileDialog.SupportMultiDottedExtensions;
            toIFileDialog.Title = fromFileDialog.Title;
            toIFileDialog.ValidateNames = fromFileDialog.ValidateNames;
        }

        public static void AssignProperties(OpenFileDialog fromOpenFileDialog, IOpenFileDialog toIOpenFileDialog) {
            AssignProperties(fromOpenFileDialog, (IFileDialog)toIOpenFileDialog);

            toIOpenFileDialog.Multiselect = fromOpenFileDialog.Multiselect;
            toIOpenFileDialog.ReadOnlyChecked = fromOpenFileDialog.ReadOnlyChecked;
            toIOpenFileDialog.ShowReadOnly = fromOpenFileDialog.ShowReadOnly;
        }

        public static void AssignProperties(SaveFileDialog fromSaveFileDialog, ISaveFileDialog toISaveFileDialog) {
            AssignProperties(fromSaveFileDialog, (IFileDialog)toISaveFileDialog);

            toISaveFileDialog.CreatePrompt = fromSaveFileDialog.CreatePrompt;
            toISaveFileDialog.OverwritePrompt = fromSaveFileDialog.OverwritePrompt;
        }
    }
}
