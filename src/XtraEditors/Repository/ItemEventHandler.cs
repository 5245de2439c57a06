/*
 * Declares the handler signature for events that pass ItemEventArgs.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
}
