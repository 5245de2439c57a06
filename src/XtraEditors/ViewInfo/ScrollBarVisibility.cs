/*
 * Two visibility values: Visible (0) and Hidden (1).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum ScrollBarVisibility { Visible, Hidden }
}
