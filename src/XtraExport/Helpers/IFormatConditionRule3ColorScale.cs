/*
 * A three-color scale that adds a midpoint color, a midpoint value object type and a midpoint
 * value to the minimum and maximum colors of the base scale.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.FormatRules;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IFormatConditionRule3ColorScale : IFormatConditionRuleColorScaleBase {
        Color MidpointColor { get; }
        XlCondFmtValueObjectType MidpointType { get; }
        object MidpointValue { get; }
    }
}
