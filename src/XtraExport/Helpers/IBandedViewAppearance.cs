/*
 * Adds cell formatting for the band panel, the band panel background and the header panel
 * background to the grid view appearance contract.
 */
using DevExpress.Utils;
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IBandedViewAppearance : IGridViewAppearance {
        DevExpress.Export.Xl.XlCellFormatting BandPanel { get; }
        DevExpress.Export.Xl.XlCellFormatting BandPanelBackground { get; }
        DevExpress.Export.Xl.XlCellFormatting HeaderPanelBackground { get; }
    }
}
