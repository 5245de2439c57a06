/*
 * Declares the handler signature for events that pass ProviderProgressEventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport {
    [ComVisible(true)]
    public delegate void ProviderProgressEventHandler(object sender, ProviderProgressEventArgs e);
}
