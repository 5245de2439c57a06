/*
 * A document adapter that raises Activated alongside its Closing and Closed events, hidden from
 * designers and code completion.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IActivationAwareDocumentAdapter : IDocumentAdapter, IDisposable {
        event EventHandler Activated;
    }
}
