/*
 * Format categories as combinable bits: DateTime 1, General 2, Numeric 4, Text 8.
 */
using DevExpress.Export.Xl;
using System;

namespace DevExpress.XtraExport.Csv {
    [Flags]
    enum XlNumFmtType {
        DateTime = 1 << 0,
        General = 1 << 1,
        Numeric = 1 << 2,
        Text = 1 << 3,
    }
}
