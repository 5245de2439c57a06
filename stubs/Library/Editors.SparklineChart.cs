// Stand-in for the parts of the sparkline engine that the chart clients of the range control
// use: the scale type, the number check of its math helpers, and the bar view (which keeps the
// gap set between bars). Nothing is drawn or scaled.
using System;

namespace DevExpress.Sparkline.Core {
	public enum SparklineScaleType { Numeric, DateTime }
	public static class SparklineMathUtils {
		public static bool IsValidDouble(double value) {
			return !double.IsNaN(value) && !double.IsInfinity(value);
		}
	}
}
namespace DevExpress.Sparkline {
	public class BarSparklineView : SparklineViewBase {
		public override SparklineViewType Type { get { return SparklineViewType.Bar; } }
		public int BarDistance { get; set; }
	}
}
