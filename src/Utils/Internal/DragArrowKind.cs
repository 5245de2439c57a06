/*
 * The values are explicit, so reordering the members keeps 0, 1 and 2 stable.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public enum DragArrowKind {
        Vertical = 0,
        Horizontal = 1,
        VerticalPlus = 2
    }
}
