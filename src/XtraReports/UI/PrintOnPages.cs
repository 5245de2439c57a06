using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Lists the values that specify how report bands should be printed.
    /// </summary>
    [ResourceFinder(typeof(DevExpress.Printing.ResFinder))]
    [TypeConverter(typeof(EnumTypeConverter))]
    [System.Flags]
    [ComVisible(true)]
    public enum PrintOnPages {
        /// <summary>
        /// A band is printed on all pages of a report.
        /// </summary>
        AllPages = 1,

        /// <summary>
        /// A band isn't printed on pages that contain the Report Header.
        /// </summary>
        NotWithReportHeader = 2,

        /// <summary>
        /// A band isn't printed on pages that contain the Report Footer.
        /// </summary>
        NotWithReportFooter = 4,

        /// <summary>
        /// A band isn't printed on pages that contain the Report Header or the Report Footer.
        /// </summary>
        NotWithReportHeaderAndReportFooter = 6,
    }
}
