using System.Globalization;
using System.Runtime.InteropServices;
using DevExpress.Export.Xl;

namespace DevExpress.XtraExport.Csv {
    //
    // Summary:
    //     Provides methods to format Excel values and convert them into String data.
    [ComVisible(true)]
    public interface IXlValueFormatter {
        // Summary:
        //     Formats a value with a specific format specification and thread culture.
        //
        // Parameters:
        //   value:
        //     An Excel value for formatting.
        //
        //   culture:
        //     A CultureInfo object containing culture-specific formatting information.
        //
        // Returns:
        //     Specifies a formatted value.
        string Format(XlVariantValue value, CultureInfo culture);
    }
}
