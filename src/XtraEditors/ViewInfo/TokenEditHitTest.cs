/*
 * Hit-test areas None, Link, Glyph and EditorRect, with implicit values 0 to 3.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum TokenEditHitTest {
        None, Link, Glyph, EditorRect
    }
}
