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
            TimeSpan? nullable = TimeSpanParser.ObjectToTimeSpan(editValue, properties);
            // The text is empty when the value converts to null or the editor treats the raw value
            // as null.
            if (nullable == null || properties.IsNullValue(editValue))
            {
                return string.Empty;
            }
            TimeSpan value = nullable.Value;
            string text = format;
            // Each pass turns one bracketed part into a token or throws, until no brace is left.
            while (text.Any((char x) => TimeSpanParser.delimiterFormat.Contains(x.ToString())))
            {
                text = TimeSpanParser.Replace(text);
            }
            // The largest unit among the bracketed parts shows the floored total and the others only
            // their own part. Example: 1 day 2 h 5 min with "{hh}:{mm}" gives "26:05".
            SeniorFormat seniorFormat = TimeSpanParser.GetSeniorFormat(string.Concat(format.Split(new char[] { '{', '}' }).Where((string s, int i) => i % 2 == 1)));
            text = text.Replace(TimeSpanParser.DayToken, TimeSpanParser.FormatValue(format, SeniorFormat.Days, (double)((seniorFormat == SeniorFormat.Days) ? Math.Floor(value.TotalDays) : ((double)value.Days))));
            text = text.Replace(TimeSpanParser.HourToken, TimeSpanParser.FormatValue(format, SeniorFormat.Hours, (double)((seniorFormat == SeniorFormat.Hours) ? Math.Floor(value.TotalHours) : ((double)value.Hours))));
            text = text.Replace(TimeSpanParser.MinuteToken, TimeSpanParser.FormatValue(format, SeniorFormat.Minutes, (double)((seniorFormat == SeniorFormat.Minutes) ? Math.Floor(value.TotalMinutes) : ((double)value.Minutes))));
            text = text.Replace(TimeSpanParser.SecondToken, TimeSpanParser.FormatValue(format, SeniorFormat.Seconds, (double)((seniorFormat == SeniorFormat.Seconds) ? Math.Floor(value.TotalSeconds) : ((double)value.Seconds))));
            text = text.Replace(TimeSpanParser.MillisecondToken, TimeSpanParser.FormatValue(format, SeniorFormat.Milliseconds, (double)((seniorFormat == SeniorFormat.Milliseconds) ? Math.Floor(value.TotalMilliseconds) : ((double)value.Milliseconds))));
            return text;
        }

        private static string FormatValue(string format, SeniorFormat current, double value)
        {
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
                return string.Empty;
            }
            return TimeSpanParser.CalcFormatCore(text, TimeSpanParser.CalcDigitCount(format, 'f'));
        }

        /// <summary>
        /// Splitting on braces puts the bracket contents at odd indices. The count comes from the
        /// first bracket holding the letter, and 0 means no padding.
        /// </summary>
        private static int CalcDigitCount(string format, char c)
        {
            string[] array = format.Split(new char[] { '{', '}' });
            for (int i = 1; i < array.Length; i += 2)
            {
                if (array[i].Contains(c))
                {
                    string text = array[i];
                    return text.Count((char x) => x == c);
                }
            }
            return 0;
        }

        /// <summary>
        /// Each digit adds a '0', so "{0:00}" shows 5 as "05" and 123 as "123", never cutting
        /// digits.
        /// </summary>
        private static string CalcFormatCore(string format, int p)
        {
            for (int i = 0; i < p; i++)
            {
                format += "0";
            }
            format += "}";
            return format;
        }

        private static string Replace(string text)
        {
            // This pairs the first '}' with the last '{' before it. A '{' with no '}', or a '}'
            // followed later by a '{', leaves a negative gap and throws.
            int num = -1;
            int num2 = -1;
            for (int i = 0; i < text.Length; i++)
            {
                if (TimeSpanParser.delimiterFormat[0] == text[i].ToString())
                {
                    num = i;
                }
                if (TimeSpanParser.delimiterFormat[1] == text[i].ToString())
                {
                    num2 = i;
                }
                if (num != -1 && num2 != -1)
                {
                    break;
                }
            }
            if (num2 - num < 0)
            {
                throw new Exception("Bad display format");
            }
            string text2 = text.Substring(num, num2 - num + 1);
            // A part's unit is the first letter found in the order d, h or H, m, s, f, so "{dd
            // hh}" counts as days.
            switch (TimeSpanParser.GetSeniorFormat(text2))
            {
            case SeniorFormat.Days:
                // String.Replace swaps every identical bracketed part, so repeated parts are
                // handled in one pass.
                text = text.Replace(text2, TimeSpanParser.DayToken);
                break;
            case SeniorFormat.Hours:
                text = text.Replace(text2, TimeSpanParser.HourToken);
                break;
            case SeniorFormat.Minutes:
                text = text.Replace(text2, TimeSpanParser.MinuteToken);
                break;
            case SeniorFormat.Seconds:
                text = text.Replace(text2, TimeSpanParser.SecondToken);
                break;
            case SeniorFormat.Milliseconds:
                text = text.Replace(text2, TimeSpanParser.MillisecondToken);
                break;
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
                // A DateTime becomes its ticks since DateTime.MinValue, so a full date yields many
                // days, not just the time of day.
                return new TimeSpan?(new TimeSpan(((DateTime)val).Ticks));
            }
            if (val is string)
            {
                TimeSpan timeSpan;
                if (!TimeSpan.TryParse((string)val, out timeSpan))
                {
                    // Unparsable text falls back to NullTimeSpan, the same as null or DBNull.
                    return properties.NullTimeSpan;
                }
                return new TimeSpan?(timeSpan);
            }
            else
            {
                // Any other type shows as zero rather than as empty text.
                return new TimeSpan?(TimeSpan.Zero);
            }
        }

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
        /// Tokens are fresh GUID strings, so a placeholder cannot match literal pattern text or
        /// digits already filled in. They hold no braces, so the loop in GetDisplayText can end.
        /// </summary>
        internal static string DayToken = Guid.NewGuid().ToString();

        internal static string HourToken = Guid.NewGuid().ToString();

        internal static string MinuteToken = Guid.NewGuid().ToString();

        internal static string SecondToken = Guid.NewGuid().ToString();

        internal static string MillisecondToken = Guid.NewGuid().ToString();

        internal static List<string> delimiterFormat = new List<string> { "{", "}" };
    }
}
