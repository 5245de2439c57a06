/*
 * Three thumb styles: two arrow directions and a bar, valued 0 to 2.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum ScrollThumbStyle {
        ArrowUpLeft = 0, ArrowDownRight = 1, Bar = 2
    }
}
