/*
 * Six line terminator choices for CSV, with CrLf first as value 0.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Csv {
    [ComVisible(true)]
    public enum CsvNewlineType {
        CrLf,
        Lf,
        Cr,
        LfCr,
        VerticalTab,
        FormFeed
    }
}
