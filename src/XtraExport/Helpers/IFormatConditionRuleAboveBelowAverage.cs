/*
 * An average-based rule that exposes which average condition applies and the differential
 * formatting it uses.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.FormatRules;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IFormatConditionRuleAboveBelowAverage : IFormatConditionRuleBase {
        XlCondFmtAverageCondition Condition { get; }
        XlDifferentialFormatting Formatting { get; }
    }
}
