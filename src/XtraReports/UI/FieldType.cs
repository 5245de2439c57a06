using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;

namespace DevExpress.XtraReports.UI {
    /// <summary>
    /// Enumerates data types available for mapping with a field (column).
    /// </summary>
    [ResourceFinder(typeof(DevExpress.Data.ResFinder))]
    [TypeConverter(typeof(EnumTypeConverter))]
    [ComVisible(true)]
    public enum FieldType {
        /// <summary>
        /// None has no summary of its own. It is 0, the value of an unassigned FieldType, and names
        /// no data type. The other members number from 1 by position, so String is 1 and Guid is
        /// 11. Inserting a member before an existing one changes the numbers that callers may have
        /// stored.
        /// </summary>
        None,

        /// <summary>
        /// Specifies the <see cref="System.String"/> data type.
        /// </summary>
        String,

        /// <summary>
        /// Specifies the <see cref="System.DateTime"/> data type.
        /// </summary>
        DateTime,

        /// <summary>
        /// Specifies the <see cref="System.TimeSpan"/> data type.
        /// </summary>
        TimeSpan,

        /// <summary>
        /// Specifies the <see cref="System.Byte"/> data type.
        /// </summary>
        Byte,

        /// <summary>
        /// Specifies the <see cref="System.Int16"/> data type.
        /// </summary>
        Int16,

        /// <summary>
        /// Specifies the <see cref="System.Int32"/> data type.
        /// </summary>
        Int32,

        /// <summary>
        /// Specifies the <see cref="System.Single"/> data type.
        /// </summary>
        Float,

        /// <summary>
        /// Specifies the <see cref="System.Double"/> data type.
        /// </summary>
        Double,

        /// <summary>
        /// Specifies the <see cref="System.Decimal"/> data type.
        /// </summary>
        Decimal,

        /// <summary>
        /// Specifies the <see cref="System.Boolean"/> data type.
        /// </summary>
        Boolean,

        /// <summary>
        /// Specifies the <see cref="System.Guid"/> data type.
        /// </summary>
        Guid
    }
}
