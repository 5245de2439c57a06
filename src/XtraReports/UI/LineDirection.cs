using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Lists the available line oriendations.
    /// 
    /// </summary>
    /// <remarks>
    /// A line can be oriented horizontally, vertically or diagonally (at an angle).
    /// </remarks>
    [ResourceFinder(typeof(DevExpress.Printing.ResFinder))]
    [TypeConverter(typeof(EnumTypeConverter))]
    [Serializable]
    [ComVisible(true)]
    public enum LineDirection {
        /// <summary>
        /// A line descends from left to right at an angle.
        /// 
        /// </summary>
        Slant,
        /// <summary>
        /// BackSlant has no summary of its own. It takes the implicit value 1, with Horizontal at 2
        /// and Vertical at 3. Reordering members changes any numeric values that have been
        /// serialized.
        /// </summary>
        BackSlant,
        /// <summary>
        /// A line is horizontal.
        /// 
        /// </summary>
        Horizontal,
        /// <summary>
        /// A line is vertical.
        /// 
        /// </summary>
        Vertical,
    }
}
