using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Enumerates the available methods used to draw a Windows control to the WinControlBrick.
    /// </summary>
    [ComVisible(true)]
    public enum WinControlDrawMethod_Utils {
        /// <summary>
        /// Values follow declaration order, 0 through 3. Reordering members changes their stored
        /// numbers.
        /// </summary>
        UseWMPaint,
        UseWMPrint,
        UseWMPaintRecursive,
        UseWMPrintRecursive,
    }
}
