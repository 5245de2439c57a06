/*
 * Length units for table definitions: Pixel (0) or Star (1).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.TableLayout {
    [ComVisible(true)]
    public enum TableDefinitionLengthType {
        Pixel,
        Star
    }
}
