/*
 * Lets an element be told to react once fonts have changed.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public interface IFontBasedElement {
        void OnFontsChanged();
    }
}
