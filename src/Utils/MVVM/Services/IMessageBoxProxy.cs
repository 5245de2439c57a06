/*
 * Shows a message box with the buttons, icon and default button passed as plain ints, and returns
 * the result as an int.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IMessageBoxProxy {
        int Show(string text, string caption, int buttons, int icon, int defaultButton);
    }
}
