using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Lists the available options that anchor a report control to the top and bottom edges of its container.
    /// </summary>
    /// <remarks>
    /// <newpara>An anchor causes a report control to maintain a constant distance between an edge of the report control and the specified edge of its container(s).</newpara>
    /// </remarks>
    [ResourceFinder(typeof(DevExpress.Printing.ResFinder))]
    [TypeConverter(typeof(EnumTypeConverter))]
    [Flags]
    [ComVisible(true)]
    public enum VerticalAnchorStyles {
        /// <summary>
        /// A report control is not anchored.
        /// </summary>
        None,
        /// <summary>
        /// A report control is anchored to the top edge of the container. 
        /// </summary>
        Top,
        /// <summary>
        /// A report control is anchored to the bottom edge of the container. 
        /// </summary>
        Bottom,
        /// <summary>
        /// A report control is anchored to the top and bottom edges of the container. 
        /// </summary>
        Both,
    }
}
