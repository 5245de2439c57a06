/*
 * Declares the handler signature for events that pass RepositoryItemChangedEventArgs.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public delegate void RepositoryItemChangedEventHandler(object sender, RepositoryItemChangedEventArgs e);
}
