/*
 * Factory that creates an ExportStyleManagerBase from a file name and a stream.
 */
using System.IO;
using System.Runtime.InteropServices;
namespace DevExpress.XtraExport {
    [ComVisible(true)]
    public interface IExportStyleManagerCreator {
        ExportStyleManagerBase CreateInstance(string fileName, Stream stream);
    }
}
