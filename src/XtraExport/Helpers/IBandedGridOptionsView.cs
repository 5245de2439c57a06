/*
 * Extends the grid view options contract with a read-only ShowBands flag that says whether bands
 * are shown.
 */
using DevExpress.XtraGrid.Export;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraGrid.Columns;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IBandedGridOptionsView : IGridOptionsView {
        bool ShowBands { get; }
    }
}
