using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Defines constants that are used as parameters when the parameterized border drawing functions are called.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DXHelpExclude(true)]
    [Flags]
    [Obsolete("This enumeration has become obsolete. Use members of the BorderSide class from the DevExpress.XtraPrinting namespace instead.")]
    [ComVisible(true)]
    public enum XRBorderSide_Utils {
        /// <summary>
        /// Powers of two, so sides combine with bitwise OR. For example, Top | Left is 5 and all
        /// four sides are 15.
        /// </summary>
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
    }
}
