/*
 * Cache contract: it attaches or removes a nested provider at a column and row, given column
 * first, and commits the cache to a StreamWriter.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport {
    [ComVisible(true)]
    public interface IExportInternalProvider {
        void CommitCache(StreamWriter writer);
        void SetCacheToCell(int col, int row, IExportInternalProvider cache);
        void DeleteCacheFromCell(int col, int row);
    }
}
