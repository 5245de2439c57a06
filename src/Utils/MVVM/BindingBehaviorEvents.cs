/*
 * Handler types for the Convert and Error events declared by IBindingBehavior.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public delegate void BindingConvertEventHandler(object sender, BindingConvertEventArgs e);
    [ComVisible(true)]
    public delegate void BindingErrorEventHandler(object sender, BindingErrorEventArgs e);
}
