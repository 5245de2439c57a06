/*
 * Two edit value representations, CSV (0) and List (1), with fixed values.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum EditValueTypeCollection {
        CSV = 0,
        List = 1,
    }
}
