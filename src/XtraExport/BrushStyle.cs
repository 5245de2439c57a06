/*
 * Two brush fill styles: Clear (0) and Solid (1).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport {
    [ComVisible(true)]
    public enum BrushStyle {
        Clear,
        Solid
    }
}
