/*
 * A factory for a WinForms Form, hidden from the property grid and code completion.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDocumentFormFactory {
        Form Create();
    }
}
