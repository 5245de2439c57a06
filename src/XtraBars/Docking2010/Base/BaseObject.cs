/*
 * Exposes the utility library's base object under the docking namespace as a COM-visible class
 * that adds no members.
 */
using DevExpress.Utils.Base;

namespace DevExpress.XtraBars.Docking2010.Base {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class BaseObject : DevExpress.Utils.Base.BaseObject { }
}
