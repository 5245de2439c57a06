/*
 * A document adapter and its factory: Show displays a control, Close removes it and forces the
 * close by default, and handlers can cancel Closing while Closed is a plain notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDocumentAdapter : IDisposable {
        void Show(Control control);
        void Close(Control control, bool force = true);
        event CancelEventHandler Closing;
        event EventHandler Closed;
    }

    [ComVisible(true)]
    public interface IDocumentAdapterFactory {
        IDocumentAdapter Create();
    }
}
