using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    //
    // Summary:
    //     Indicates how sparkline values are animated.
    [ComVisible(true)]
    public enum SparklineValueAnimationType {
        // Summary:
        //     Sets all sparkline values to their final values at once.
        Simple = 0,
        //
        // Summary:
        //     Sets sparkline values to their final values one by one.
        Sequenced = 1,
    }
}
