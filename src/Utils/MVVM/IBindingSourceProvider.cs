/*
 * Exposes a binding source object and signals its replacement through SourceChanged, and is hidden
 * from designers and code completion.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IBindingSourceProvider {
        object Source { get; }
        event EventHandler SourceChanged;
    }
}
