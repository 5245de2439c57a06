/*
 * Type tags for cached export values; Single is the last member, with value 6.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport {
    [ComVisible(true)]
    public enum ExportCacheDataType {
        Boolean,
        Integer,
        Double,
        Decimal,
        String,
        Object,
        Single
    }
}
