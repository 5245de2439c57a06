/*
 * A color scale base that adds minimum and maximum colors to the min/max rule contract.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.FormatRules;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IFormatConditionRuleColorScaleBase : IFormatConditionRuleMinMaxBase {
        Color MinColor { get; }
        Color MaxColor { get; }
    }
}
