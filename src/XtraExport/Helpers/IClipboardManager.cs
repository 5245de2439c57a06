/*
 * Generic over column and row types. It receives a Windows Forms DataObject through
 * SetClipboardData and clipboard options through AssignOptions.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.XtraGrid;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IClipboardManager<TCol, TRow> where TCol : IColumn where TRow : IRowBase {
        void SetClipboardData(DataObject dataObject);
        void AssignOptions(ClipboardOptions options);
    }
}
