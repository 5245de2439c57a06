/*
 * Internal string constants naming custom filter groups. Being const, their values are compiled
 * into every place in the assembly that uses them.
 */
namespace DevExpress.Utils.Filtering.Internal
{
    using System;
    using DevExpress.Utils.Filtering.Internal.ViewColumns;

    static class CustomUIFilterGroups
    {
        internal const string Special = "Special";
        internal const string Custom = "Custom";
        internal const string Common = "Common";
        internal const string User = "User";
        internal const string Aggregates = "Aggregates";
        internal const string Numeric = "Numeric";
        internal const string DateTime = "DateTime";
        internal const string DateDay = "DateDay";
        internal const string DateWeek = "DateWeek";
        internal const string DateMonth = "DateMonth";
        internal const string DateQuarter = "DateQuarter";
        internal const string DateYear = "DateYear";
        internal const string DateYearToDate = "DateYearToDate";
        internal const string Text = "Text";
        internal const string Period = "Period";
        /// <summary>
        /// The C# literal holds one backslash, so PeriodQuarter and PeriodMonth are each a single
        /// backslash followed by the word, unlike the other constants.
        /// </summary>
        internal const string PeriodQuarter = "\\Quarter";
        internal const string PeriodMonth = "\\Month";
        internal const string DatePeriods = "DatePeriods";

    }
}
