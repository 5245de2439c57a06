using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.TableLayout {
    //
    // Summary:
    //     Lists values that specify the appation to a control's properties when it is
    //     moved or resized with the mouse.
    [ComVisible(true)]
    public enum ElementDragDropSnapType {
        /// <summary>
        /// None is 0, so a zero-initialized value applies no snapping.
        /// </summary>
        None = 0,
        SetAlignment = 1,
        SetAnchor = 2,
    }
}
