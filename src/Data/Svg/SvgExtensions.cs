/*
 * Lowercases only the first character, culture-invariantly, so "StrokeWidth" becomes
 * "strokeWidth".
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Data.Svg {
    [ComVisible(true)]
    public static class SvgExtensions {
        public static string FormatSvgValue(this string value) {
            // An empty string throws at value[0].
            return char.ToLowerInvariant(value[0]) + value.Substring(1);
        }
    }
}
