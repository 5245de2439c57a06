/*
 * Lists the eight value types a report parameter can hold, from String to Boolean, with integers
 * at 32 and 64 bits and floating-point values as Float, Double and Decimal.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace DevExpress.XtraReports.Parameters
{
    [TypeConverter(typeof(EnumTypeConverter))]
    [ResourceFinder(typeof(DevExpress.Printing.ResFinder))]
    [ComVisible(true)]
    public enum ParameterType
    {
        String,
        DateTime,
        Int32,
        Int64,
        Float,
        Double,
        Decimal,
        Boolean
    }
}
