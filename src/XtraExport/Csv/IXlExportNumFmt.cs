/*
 * Internal contracts for number formats. A whole format reports its type category, formats or
 * rounds a variant value for a culture, and tells whether positive values are enclosed in
 * parentheses. Each element writes its share into a shared XlNumFmtResult.
 */
using DevExpress.Export.Xl;
using System;
using System.Globalization;

namespace DevExpress.XtraExport.Csv {
    interface IXlNumFmt {
        XlNumFmtType Type { get; }
        XlNumFmtResult Format(XlVariantValue value, CultureInfo culture);
        XlVariantValue Round(XlVariantValue value, CultureInfo culture);
        bool EnclosedInParenthesesForPositive();
    }
    interface IXlNumFmtElement {
        bool IsDigit { get; }
        XlNumFmtDesignator Designator { get; }
        void Format(XlVariantValue value, CultureInfo culture, XlNumFmtResult result);
        /// <summary>
        /// Lets an element emit its output when there is no value, using only the culture.
        /// </summary>
        void FormatEmpty(CultureInfo culture, XlNumFmtResult result);
    }
}
