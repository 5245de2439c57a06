/*
 * Declares the handler signature for events that pass
 * ListBoxControlContextButtonCustomizeEventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public delegate void ListBoxControlContextButtonCustomizeEventHandler(object sender, ListBoxControlContextButtonCustomizeEventArgs e);
}
