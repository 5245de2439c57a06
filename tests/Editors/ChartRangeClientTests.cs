/*
 * Covers two chart range pieces: the sample data a numeric client generates for a manual range,
 * and the Changed notification raised by the bar view's BarDistance setter.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.Editors {
	public class ChartRangeClientTests {
		[Fact]
		public void SampleDataSpansTheRange() {
			var client = new NumericChartRangeControlClient();
			client.Range.Auto = false;
			client.Range.Min = 0;
			client.Range.Max = 90;
			List<object> data = client.CreateFakeData();
			// A manual 0..90 range yields 30 points, and the first ten arguments run from Min to
			// Max in steps of 10.
			Assert.Equal(30, data.Count);
			double[] arguments = data.Cast<FakeDataPoint<double>>().Take(10).Select(p => p.Argument).ToArray();
			Assert.Equal(new double[] { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90 }, arguments);
			// Two calls produce equal values, so the generated values do not change from one call
			// to the next.
			Assert.Equal(data.Cast<FakeDataPoint<double>>().Select(p => p.Value), client.CreateFakeData().Cast<FakeDataPoint<double>>().Select(p => p.Value));
		}

		[Fact]
		public void BarDistanceRaisesOneChange() {
			var view = new BarChartRangeControlClientView();
			Assert.Equal(10, view.BarDistance);
			int changed = 0;
			view.Changed += (s, e) => changed++;
			view.BarDistance = 5;
			// Assigning the same value again raises no Changed, so the count stays at 1.
			view.BarDistance = 5;
			Assert.Equal(5, view.BarDistance);
			Assert.Equal(1, changed);
		}
	}
}
