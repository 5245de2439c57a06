/*
 * Scroll bar states: Normal (0), then pressed states for five parts, then hot states for the two
 * buttons and the thumb only.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum ScrollBarState {
        Normal, IncButtonPressed, DecButtonPressed, ThumbPressed, IncAreaPressed, DecAreaPressed, IncButtonHot, DecButtonHot, ThumbHot
    }
}
