/*
 * A dialog form contract with its factory. ShowDialog takes an owner, a content control, a caption
 * and the allowed buttons, and returns the chosen DialogResult. The CancelEventArgs passed to
 * Closing lets handlers veto the close, Closed is a plain notification, and the form is
 * disposable.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDialogForm : IDisposable {
        Control Content { get; }
        DialogResult ShowDialog(IWin32Window owner, Control content, string caption, DialogResult[] buttons);
        void Close();
        event CancelEventHandler Closing;
        event EventHandler Closed;
    }

    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDialogFormFactory {
        IDialogForm Create();
    }
}
