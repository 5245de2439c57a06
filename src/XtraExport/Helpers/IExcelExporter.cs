/*
 * Exports to a stream or a file path, or writes one sheet through an IXlExport exporter.
 */
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.Export;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IExcelExporter {
        void Export(Stream stream);
        void Export(string outputpath);
        void ExportSheet(IXlExport exporter);
    }
}
