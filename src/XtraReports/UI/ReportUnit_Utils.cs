namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Lists the available values for specifying the size of a measurement unit used in printing.
    /// </summary>
    [System.Obsolete("This enumeration has become obsolete. Use members of the GraphicsDpi class from the DevExpress.XtraPrinting namespace instead.")]
    [System.ComponentModel.DXHelpExclude(true)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ReportUnit_Utils {
        /// <summary>
        /// A hundredth of an inch.
        /// </summary>
        HundredthsOfAnInch,

        /// <summary>
        /// A tenth of a millimeter.
        /// </summary>
        TenthsOfAMillimeter,

        /// <summary>
        /// A pixel.
        /// </summary>
        Pixels
    }
}
