/*
 * Hit-test areas: none, node button, node drop-down button, and empty client space.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum BreadCrumbSelectorHitTest { None, NodeButton, NodeDropDownButton, ClientEmptySpace }
}
