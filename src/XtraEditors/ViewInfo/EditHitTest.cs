using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    //
    // Summary:
    //     Provides members used to determine which area of an edit element resides under
    //     the mouse pointer.
    [ComVisible(true)]
    public enum EditHitTest {
        // Summary:
        //     None.
        None = 0,
        //
        // Summary:
        //     The edit element's bounds.
        Bounds = 1,
        //
        // Summary:
        //     The edit element's mask box.
        MaskBox = 2,
        //
        // Summary:
        //     An edit element's button.
        Button = 3,
        //
        // Summary:
        //     An edit element's second button.
        Button2 = 4,
        //
        // Summary:
        //     An edit element's glyph.
        Glyph = 5,
    }
}
