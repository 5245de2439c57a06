using System;

namespace DevExpress.Utils {
	/// <summary>
	/// Scales layout sizes given at 100% by the display scale factor. The library does not declare
	/// itself DPI-aware, so Windows scales its windows and the factor stays 1.
	/// </summary>
	public static class ScaleUtils {
		const float ScaleFactor = 1f;
		public static int ScaleValue(int value) {
			return Round(value * ScaleFactor);
		}
		public static int ScaleContent(int value) {
			return ScaleValue(value);
		}
		public static int Round(double value) {
			return (int)Math.Round(value, MidpointRounding.AwayFromZero);
		}
	}
}
