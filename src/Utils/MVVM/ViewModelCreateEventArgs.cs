/*
 * Handler types for view-model creation and assignment events, with argument classes that add no
 * members to EventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public delegate void ViewModelCreateEventHandler(object sender, ViewModelCreateEventArgs e);
    [ComVisible(true)]
    public delegate void ViewModelSetEventHandler(object sender, ViewModelSetEventArgs e);
    public class ViewModelCreateEventArgs : System.EventArgs { }
    public class ViewModelSetEventArgs : System.EventArgs { }
}
