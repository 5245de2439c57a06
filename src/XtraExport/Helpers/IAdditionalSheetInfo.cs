using System.Runtime.InteropServices;
using DevExpress.Export.Xl;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraExport.Helpers {
    //
    // Summary:
    //     Exposes members that enable you to specify the name of a single sheet or a sheet
    //     screen tip and how the sheet should be displayed in the Excel exported document.
    [ComVisible(true)]
    public interface IAdditionalSheetInfo {
        // Summary:
        //     Gets the specified sheet's visibility state.
        //
        // Returns:
        //     An XlSheetVisibleState enumeration value that specifies the sheet's visibility
        //     state.
        XlSheetVisibleState VisibleState {
            // Read-only, so visibility is decided by the implementer and cannot be set through
            // this interface.
            get;
        }
        //
        // Summary:
        //     Gets the name of the sheet.
        //
        // Returns:
        //     A string value that specifies the sheet's name.
        string Name {
            // Read-only. Excel limits sheet names to 31 characters, so a longer name cannot be
            // kept as given.
            get;
        }
    }
}
