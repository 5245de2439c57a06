/*
 * Declares interfaces matching the members of the WinForms common dialogs. ICommonDialog has the
 * ShowDialog overloads and HelpRequest, IFileDialog adds the FileDialog settings, file names and
 * FileOk, and IOpenFileDialog adds multiselect, read-only and safe-name members. Restating
 * IDisposable and the base interfaces changes nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.CommonDialogs {
	public interface ICommonDialog : IDisposable {
		event EventHandler HelpRequest;
		DialogResult ShowDialog();
		DialogResult ShowDialog(IWin32Window owner);
	}
	public interface IFileDialog : ICommonDialog, IDisposable {
		bool AddExtension { get; set; }
		bool CheckFileExists { get; set; }
		bool CheckPathExists { get; set; }
		FileDialogCustomPlacesCollection CustomPlaces { get; }
		string DefaultExt { get; set; }
		bool DereferenceLinks { get; set; }
		string FileName { get; set; }
		string[] FileNames { get; }
		string Filter { get; set; }
		int FilterIndex { get; set; }
		string InitialDirectory { get; set; }
		bool RestoreDirectory { get; set; }
		bool ShowHelp { get; set; }
		bool SupportMultiDottedExtensions { get; set; }
		string Title { get; set; }
		bool ValidateNames { get; set; }
		event CancelEventHandler FileOk;
	}
	public interface IOpenFileDialog : IFileDialog, ICommonDialog, IDisposable {
		bool Multiselect { get; set; }
		string SafeFileName { get; }
		string[] SafeFileNames { get; }
		bool ShowReadOnly { get; set; }
		bool ReadOnlyChecked { get; set; }
	}
}
