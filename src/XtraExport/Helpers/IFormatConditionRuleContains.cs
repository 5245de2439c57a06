/*
 * A rule that exposes its values as a non-generic IList of untyped objects, with its differential
 * formatting exposed under the name Appearance.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.FormatRules;
using DevExpress.XtraGrid.FormatRuleTypes;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IFormatConditionRuleContains : IFormatConditionRuleBase {
        IList Values { get; }
        XlDifferentialFormatting Appearance { get; }
    }
}
