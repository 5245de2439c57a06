/*
 * Scroll bar hit-test parts, from IncButton (0) to None (5), the last member.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum ScrollBarHitTest {
        IncButton, DecButton, Thumb, IncArea, DecArea, None
    }
}
