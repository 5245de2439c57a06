/*
 * The values 1, 3 and 4 are explicit, and zero names no member.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public enum ConfirmationButtons {
        OKCancel = 1,
        YesNoCancel = 3,
        YesNo = 4
    }
}
