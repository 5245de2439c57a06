using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    //
    // Summary:
    //     Specifies small change user mode.
    [ComVisible(true)]
    public enum SmallChangeUseMode {
        // Summary:
        //     Small change via right/left mouse buttons is not allowed, only arrow keys can
        //     be used to change small change.
        ArrowKeys = 0,
        //
        // Summary:
        //     Small change via right/left mouse buttons is allowed and also arrow keys can
        //     be used to change small change.
        ArrowKeysAndMouse = 1,
    }
}
