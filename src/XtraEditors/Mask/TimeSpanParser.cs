/*
 * Turns a time-span edit value into display text, using a format whose bracketed parts, such as
 * {hh} or {mm}, each stand for one unit. GetDisplayText first normalizes the value through
 * ObjectToTimeSpan. It then has Replace swap each bracketed part for a per-unit GUID token.
 * Finally each token becomes that unit's number, zero-padded to as many digits as the part repeats
 * its letter (CalcFormat, CalcDigitCount, CalcFormatCore). GetSeniorFormat ranks the units and
 * serves both to classify one part and to find the largest unit of the whole format.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraEditors.Mask
{
    internal static class TimeSpanParser
    {
        public static string GetDisplayText(object editValue, string format, RepositoryItemTimeSpanEdit properties)
        {
            // Null and DBNull map to properties.NullTimeSpan, so both checks are needed to catch
            // every null-like input.
            TimeSpan? timeSpan = TimeSpanParser.ObjectToTimeSpan(editValue, properties);
            if (timeSpan == null || properties.IsNullValue(editValue))
            {
                return string.Empty;
            }
            TimeSpan value = timeSpan.Value;
            string text = format;
            // Each Replace pass removes one bracketed part, and the GUID tokens hold only hex
            // digits and hyphens, so no braces remain afterwards and the loop ends.
            while (text.Any((char x) => TimeSpanParser.delimiterFormat.Contains(x.ToString())))
            {
                text = TimeSpanParser.Replace(text);
            }
            // The largest unit among the bracketed parts shows the floored total and the others only
            // their own part. Example: 1 day 2 h 5 min with "{hh}:{mm}" gives "26:05".
            SeniorFormat seniorFormat = TimeSpanParser.GetSeniorFormat(string.Concat(format.Split(new char[] { '{', '}' }).Where((string s, int i) => i % 2 == 1)));
            text = text.Replace(TimeSpanParser.DayToken, TimeSpanParser.FormatValue(format, SeniorFormat.Days, (seniorFormat == SeniorFormat.Days) ? Math.Floor(value.TotalDays) : value.Days));
            text = text.Replace(TimeSpanParser.HourToken, TimeSpanParser.FormatValue(format, SeniorFormat.Hours, (seniorFormat == SeniorFormat.Hours) ? Math.Floor(value.TotalHours) : value.Hours));
            text = text.Replace(TimeSpanParser.MinuteToken, TimeSpanParser.FormatValue(format, SeniorFormat.Minutes, (seniorFormat == SeniorFormat.Minutes) ? Math.Floor(value.TotalMinutes) : value.Minutes));
            text = text.Replace(TimeSpanParser.SecondToken, TimeSpanParser.FormatValue(format, SeniorFormat.Seconds, (seniorFormat == SeniorFormat.Seconds) ? Math.Floor(value.TotalSeconds) : value.Seconds));
            // Example: "{ss}.{fff}" with 1.5 s gives Seconds as the senior unit, so seconds show
            // floor(1.5) = 1 as "01" and milliseconds show 500 as "500".
            text = text.Replace(TimeSpanParser.MillisecondToken, TimeSpanParser.FormatValue(format, SeniorFormat.Milliseconds, (seniorFormat == SeniorFormat.Milliseconds) ? Math.Floor(value.TotalMilliseconds) : value.Milliseconds));
            return text;
        }

        private static string FormatValue(string format, SeniorFormat current, double value)
        {
            // Example: format "{hh}:{mm}" with Hours and 26 builds "{0:00}" and yields "26".
            return string.Format(TimeSpanParser.CalcFormat(format, current), value);
        }

        private static string CalcFormat(string format, SeniorFormat current)
        {
            string text = "{0:";
            if (current == SeniorFormat.Days)
            {
                return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 'd'));
            }
            if (current == SeniorFormat.Hours)
            {
                return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 'h'));
            }
            if (current == SeniorFormat.Minutes)
            {
                return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 'm'));
            }
            if (current == SeniorFormat.Seconds)
            {
                return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 's'));
            }
            if (current != SeniorFormat.Milliseconds)
            {
                // FormatValue passes only the five unit values, so this branch is not reached from
                // it.
                return string.Empty;
            }
            return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 'f'));
        }

        private static int CalcDigitCount(string format, char c)
        {
            string[] parts = format.Split(new char[] { '{', '}' });
            // Only odd indices are bracketed contents, and the first part containing the letter
            // decides the count; for "{hh}:{mmm}" with 'm', the result is 3.
            for (int i = 1; i < parts.Length; i += 2)
            {
                if (parts[i].Contains(c))
                {
                    return parts[i].Count((char x) => x == c);
                }
            }
            return 0;
        }

        private static string CalcFormatCore(string format, int p)
        {
            // Example: p = 3 turns "{0:" into "{0:000}", which zero-pads to three digits.
            for (int i = 0; i < p; i++)
            {
                format += "0";
            }
            format += "}";
            return format;
        }

        private static string Replace(string text)
        {
            int openIndex = -1;
            int closeIndex = -1;
            // openIndex keeps moving to the latest '{' until the first '}' is seen, so the pair
            // found is the one closed first.
            for (int i = 0; i < text.Length; i++)
            {
                if (TimeSpanParser.delimiterFormat[0] == text[i].ToString())
                {
                    openIndex = i;
                }
                if (TimeSpanParser.delimiterFormat[1] == text[i].ToString())
                {
                    closeIndex = i;
                }
                if (openIndex != -1 && closeIndex != -1)
                {
                    break;
                }
            }
            // A '}' before the next '{', or a '{' with no '}' after it, leaves the difference
            // negative and ends in an exception.
            if (closeIndex - openIndex < 0)
            {
                throw new Exception("Bad display format");
            }
            // The part keeps its braces, so the whole "{...}" is swapped for the token.
            string part = text.Substring(openIndex, closeIndex - openIndex + 1);
            switch (TimeSpanParser.GetSeniorFormat(part))
            {
            case SeniorFormat.Days:
                // string.Replace swaps every identical copy of the part in one pass.
                text = text.Replace(part, TimeSpanParser.DayToken);
                break;
            case SeniorFormat.Hours:
                text = text.Replace(part, TimeSpanParser.HourToken);
                break;
            case SeniorFormat.Minutes:
                text = text.Replace(part, TimeSpanParser.MinuteToken);
                break;
            case SeniorFormat.Seconds:
                text = text.Replace(part, TimeSpanParser.SecondToken);
                break;
            case SeniorFormat.Milliseconds:
                text = text.Replace(part, TimeSpanParser.MillisecondToken);
                break;
            // A bracketed part with none of the unit letters d, h, H, m, s or f is rejected.
            case SeniorFormat.None:
                throw new Exception("Bad display format");
            }
            return text;
        }

        public static TimeSpan? ObjectToTimeSpan(object val, RepositoryItemTimeSpanEdit properties)
        {
            if (val == null || val is DBNull)
            {
                return properties.NullTimeSpan;
            }
            if (val is TimeSpan)
            {
                return new TimeSpan?((TimeSpan)val);
            }
            if (val is DateTime)
            {
                // The DateTime's ticks are taken as a span counted from DateTime.MinValue, so a
                // full date gives a very large span.
                return new TimeSpan?(new TimeSpan(((DateTime)val).Ticks));
            }
            if (val is string)
            {
                TimeSpan timeSpan;
                if (!TimeSpan.TryParse((string)val, out timeSpan))
                {
                    // Unparsable text falls back to the configured null span instead of throwing.
                    return properties.NullTimeSpan;
                }
                return new TimeSpan?(timeSpan);
            }
            else
            {
                // Any other type, such as an int, becomes TimeSpan.Zero rather than the null span.
                return new TimeSpan?(TimeSpan.Zero);
            }
        }

        /// <summary>
        /// The order of the checks sets the rank, days highest, so "{hh:mm}" counts as Hours.
        /// Uppercase "H" also means hours here.
        /// </summary>
        public static SeniorFormat GetSeniorFormat(string format)
        {
            if (format.Contains("d"))
            {
                return SeniorFormat.Days;
            }
            if (format.Contains("h") || format.Contains("H"))
            {
                return SeniorFormat.Hours;
            }
            if (format.Contains("m"))
            {
                return SeniorFormat.Minutes;
            }
            if (format.Contains("s"))
            {
                return SeniorFormat.Seconds;
            }
            if (format.Contains("f"))
            {
                return SeniorFormat.Milliseconds;
            }
            return SeniorFormat.None;
        }

        /// <summary>
        /// Each token is a fresh GUID string made once per process and shared by all calls, so it
        /// is unlikely to clash with literal text in a format.
        /// </summary>
        internal static string DayToken = Guid.NewGuid().ToString();

        internal static string HourToken = Guid.NewGuid().ToString();

        internal static string MinuteToken = Guid.NewGuid().ToString();

        internal static string SecondToken = Guid.NewGuid().ToString();

        internal static string MillisecondToken = Guid.NewGuid().ToString();

        /// <summary>
        /// Index 0 is the opening and index 1 the closing delimiter. Replace relies on this order.
        /// </summary>
        internal static List<string> delimiterFormat = new List<string> { "{", "}" };
    }
}
