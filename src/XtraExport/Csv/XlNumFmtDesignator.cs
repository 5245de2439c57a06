/*
 * Internal kinds of number format elements, reported through the element contract's Designator
 * property.
 */
using DevExpress.Export.Xl;
using System;

namespace DevExpress.XtraExport.Csv {
    /// <summary>
    /// Default is 0, and every other member is a distinct single bit from 1 &lt;&lt; 0 (AmPm) to 1
    /// &lt;&lt; 28 (Year), so a set of designators fits in one int. For example, DigitZero |
    /// DecimalSeparator is 1024 + 2048 = 3072.
    /// </summary>
    enum XlNumFmtDesignator {
        Default = 0,
        AmPm = 1 << 0,
        Asterisk = 1 << 1,
        At = 1 << 2,
        Backslash = 1 << 3,
        Bracket = 1 << 4,
        DateSeparator = 1 << 5,
        Day = 1 << 6,
        DayOfWeek = 1 << 7,
        DigitEmpty = 1 << 8,
        DigitSpace = 1 << 9,
        DigitZero = 1 << 10,
        DecimalSeparator = 1 << 11,
        EndOfPart = 1 << 12,
        Exponent = 1 << 13,
        FractionOrDateSeparator = 1 << 14,
        General = 1 << 15,
        GroupSeparator = 1 << 16,
        Hour = 1 << 17,
        InvariantYear = 1 << 18,
        JapaneseEra = 1 << 19,
        Minute = 1 << 20,
        Month = 1 << 21,
        Percent = 1 << 22,
        Quote = 1 << 23,
        Second = 1 << 24,
        ThaiYear = 1 << 25,
        TimeSeparator = 1 << 26,
        Underline = 1 << 27,
        /// <summary>
        /// Year takes bit 28, so bits 29 to 31 of the int are unused.
        /// </summary>
        Year = 1 << 28,
    }
}
