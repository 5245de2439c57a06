using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    //
    // Summary:
    //     Lists possible values to specify the export mode for spin editors.
    [ComVisible(true)]
    public enum ExportMode {
        /// <summary>
        /// Default is 0, so an unset mode selects it. It is a separate value from both DisplayText
        /// and Value.
        /// </summary>
        Default = 0,
        //
        // Summary:
        //     Text is exported as a value of the String type.
        DisplayText = 1,
        //
        // Summary:
        //     The underlying value is exported based on spin editor's type: Integral spin
        //     editors are exported as Integer; Floating-point spin editors are exported
        //     as Double; Decimal spin editors are exported as Decimal.
        Value = 2,
    }
}
