/*
 * Exposes the top-level window of a layered window as an IWin32Window.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public interface ILayeredWindow {
        IWin32Window TopLevel { get; }
    }
}
