/*
 * Quoting policies for CSV values: Auto, Always or Never.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Csv {
    [ComVisible(true)]
    public enum CsvQuotation {
        Auto,
        Always,
        Never
    }
}
