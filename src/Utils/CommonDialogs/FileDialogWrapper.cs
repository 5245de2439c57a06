/*
 * Exposes the members of the Windows Forms file and folder dialogs through the IFileDialog,
 * IOpenFileDialog, ISaveFileDialog and IFolderBrowserDialog interfaces. Each property reads or
 * writes the wrapped Dialog directly, so the wrappers hold no state of their own: values set
 * before ShowDialog reach the real dialog, and results are read back from it afterwards. The
 * generic class covers the shared file members, and each sealed class supplies its concrete dialog
 * through CreateDialog and adds its type-specific members.
 */
namespace DevExpress.Utils.CommonDialogs {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    internal abstract class FileDialogWrapper<T> : BaseCommonDialogWrapper<T>, IFileDialog where T : FileDialog {

        public bool AddExtension {
            get { return Dialog.AddExtension; }
            set { Dialog.AddExtension = value; }
        }
        public bool CheckFileExists {
            get { return Dialog.CheckFileExists; }
            set { Dialog.CheckFileExists = value; }
        }
        public bool CheckPathExists {
            get { return Dialog.CheckPathExists; }
            set { Dialog.CheckPathExists = value; }
        }
        /// <summary>
        /// Returns the dialog's own collection, so places added through it go straight into the
        /// wrapped dialog.
        /// </summary>
        public FileDialogCustomPlacesCollection CustomPlaces {
            get { return Dialog.CustomPlaces; }
        }
        public string DefaultExt {
            get { return Dialog.DefaultExt; }
            set { Dialog.DefaultExt = value; }
        }
        public bool DereferenceLinks {
            get { return Dialog.DereferenceLinks; }
            set { Dialog.DereferenceLinks = value; }
        }
        public string FileName {
            get { return Dialog.FileName; }
            set { Dialog.FileName = value; }
        }
        /// <summary>
        /// Read-only; FileName holds the first of these names when several are selected.
        /// </summary>
        public string[] FileNames {
            get { return Dialog.FileNames; }
        }
        public string Filter {
            get { return Dialog.Filter; }
            set { Dialog.Filter = value; }
        }
        public int FilterIndex {
            get { return Dialog.FilterIndex; }
            set { Dialog.FilterIndex = value; }
        }
        public string InitialDirectory {
            get { return Dialog.InitialDirectory; }
            set { Dialog.InitialDirectory = value; }
        }
        public bool RestoreDirectory {
            get { return Dialog.RestoreDirectory; }
            set { Dialog.RestoreDirectory = value; }
        }
        public bool ShowHelp {
            get { return Dialog.ShowHelp; }
            set { Dialog.ShowHelp = value; }
        }
        public bool SupportMultiDottedExtensions {
            get { return Dialog.SupportMultiDottedExtensions; }
            set { Dialog.SupportMultiDottedExtensions = value; }
        }
        public string Title {
            get { return Dialog.Title; }
            set { Dialog.Title = value; }
        }
        public bool ValidateNames {
            get { return Dialog.ValidateNames; }
            set { Dialog.ValidateNames = value; }
        }
        /// <summary>
        /// Handlers are attached to the inner dialog's event, so they receive the wrapped
        /// FileDialog as sender; setting Cancel there keeps the dialog open.
        /// </summary>
        public event CancelEventHandler FileOk {
            add { Dialog.FileOk += value; }
            remove { Dialog.FileOk -= value; }
        }
        /// <summary>
        /// Re-maps ICommonDialog.HelpRequest to this object's own HelpRequest, which the base class
        /// raises whenever the inner dialog raises its own.
        /// </summary>
        event EventHandler ICommonDialog.HelpRequest { add { HelpRequest += value; } remove { HelpRequest -= value; } }
    }

    internal sealed class OpenFileDialogWrapper : FileDialogWrapper<OpenFileDialog>, IOpenFileDialog {

        public bool Multiselect {
            get { return Dialog.Multiselect; }
            set { Dialog.Multiselect = value; }
        }
        /// <summary>
        /// The selected name without its directory, read from the wrapped dialog.
        /// </summary>
        public string SafeFileName {
            get { return Dialog.SafeFileName; }
        }
        public string[] SafeFileNames {
            get { return Dialog.SafeFileNames; }
        }
        public bool ShowReadOnly {
            get { return Dialog.ShowReadOnly; }
            set { Dialog.ShowReadOnly = value; }
        }
        public bool ReadOnlyChecked {
            get { return Dialog.ReadOnlyChecked; }
            set { Dialog.ReadOnlyChecked = value; }
        }

        /// <summary>
        /// Called once from the base constructor; the returned dialog is owned and later disposed
        /// by the wrapper.
        /// </summary>
        protected override OpenFileDialog CreateDialog() {
            return new OpenFileDialog();
        }

        /// <summary>
        /// Each sealed class repeats this explicit mapping so that the interface event resolves to
        /// the wrapper's HelpRequest at this level.
        /// </summary>
        event EventHandler ICommonDialog.HelpRequest { add { HelpRequest += value; } remove { HelpRequest -= value; } }
    }
    internal sealed class SaveFileDialogWrapper : FileDialogWrapper<SaveFileDialog>, ISaveFileDialog {

        public bool CreatePrompt {
            get { return Dialog.CreatePrompt; }
            set { Dialog.CreatePrompt = value; }
        }
        public bool OverwritePrompt {
            get { return Dialog.OverwritePrompt; }
            set { Dialog.OverwritePrompt = value; }
        }

        /// <summary>
        /// Fresh dialog per wrapper, disposed with it.
        /// </summary>
        protected override SaveFileDialog CreateDialog() {
            return new SaveFileDialog();
        }

        event EventHandler ICommonDialog.HelpRequest { add { HelpRequest += value; } remove { HelpRequest -= value; } }
    }

    internal sealed class FolderBrowserDialogWrapper : BaseCommonDialogWrapper<FolderBrowserDialog>, IFolderBrowserDialog {
        public string Description {
            get { return Dialog.Description; }
            set { Dialog.Description = value; }
        }
        /// <summary>
        /// RootFolder limits the tree the folder browser shows; SelectedPath is the folder picked
        /// or to preselect.
        /// </summary>
        public Environment.SpecialFolder RootFolder {
            get { return Dialog.RootFolder; }
            set { Dialog.RootFolder = value; }
        }
        public bool ShowNewFolderButton {
            get { return Dialog.ShowNewFolderButton; }
            set { Dialog.ShowNewFolderButton = value; }
        }
        public string SelectedPath {
            get { return Dialog.SelectedPath; }
            set { Dialog.SelectedPath = value; }
        }
        /// <summary>
        /// Same ownership as the file wrappers: created in the base constructor and disposed with
        /// the wrapper.
        /// </summary>
        protected override FolderBrowserDialog CreateDialog() {
            return new FolderBrowserDialog();
        }

        event EventHandler ICommonDialog.HelpRequest { add { HelpRequest += value; } remove { HelpRequest -= value; } }
    }
}
