using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    //
    // Summary:
    //     Provides access to members that specify the clipboard data content.
    [ComVisible(true)]
    public interface IClipboardData {
        // Summary:
        //     Gets the clipboard data's rows.
        //
        // Returns:
        //     ReadOnlyCollection<IClipboardRow> that specifies the clipboard data's rows.
        ReadOnlyCollection<IClipboardRow> Rows {
            // ReadOnlyCollection stops callers from adding or removing rows. Cell data is still
            // reached through each IClipboardRow.
            get;
        }
        //
        // Summary:
        //     Gets the number of rows in the clipboard data.
        //
        // Returns:
        //     An integer value specifying the number of rows in the clipboard data.
        int RowCount {
            get;
        }
        //
        // Summary:
        //     Gets the number of columns in the clipboard data.
        //
        // Returns:
        //     An integer value specifying the number of columns in the clipboard data.
        int ColumnCount {
            // Given separately because each row's Cells is its own array, and the lengths need not
            // match.
            get;
        }
    }
}
