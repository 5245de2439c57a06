/*
 * Has the same shape as IBindingSourceProvider, a source object plus a SourceChanged event, and is
 * hidden from designers and code completion.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IRegistrationSourceProvider {
        object Source { get; }
        event EventHandler SourceChanged;
    }
}
