/*
 * Numeric form of a chart range control client. It hands numeric grid options, a numeric range
 * object and a numeric scale type to the base class. It converts incoming values to double and
 * maps values that IsValidDouble rejects to 0.0. It also builds placeholder data of three series,
 * each with ten points at evenly spaced arguments and random values around zero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.Sparkline.Core;
using System.Drawing;
using DevExpress.XtraEditors.Design;

namespace DevExpress.XtraEditors {
	[ToolboxBitmap(typeof(DevExpress.XtraEditors.ToolboxIcons.ToolboxIconsRootNS), "NumericChartRangeControlClient"), DXToolboxItem(DXToolboxItemKind.Regular)]
	[Description("Renders numeric data as a chart within RangeControl's viewport.")]
	[ToolboxTabName("DX.18.1: Common Controls")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public class NumericChartRangeControlClient : ChartRangeControlClientBase {
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		[DXCategory("Options"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "DevExpress.XtraEditors.NumericChartRangeControlClient.GridOptions")]
		[DevExpressXtraEditorsLocalizedDescription("NumericChartRangeControlClientGridOptions")]
		public new NumericChartRangeControlClientGridOptions GridOptions {
			// The cast holds because the constructor passes
			// NumericChartRangeControlClientGridOptions to the base.
			get { return (NumericChartRangeControlClientGridOptions)base.GridOptions; }
		}
		[DXCategory("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		[DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "DevExpress.XtraEditors.NumericChartRangeControlClient.Range")]
		[DevExpressXtraEditorsLocalizedDescription("NumericChartRangeControlClientRange")]
		public new NumericChartRangeControlClientRange Range {
			get { return (NumericChartRangeControlClientRange)base.Range; }
		}
		public NumericChartRangeControlClient()
			: base(SparklineScaleType.Numeric, new NumericChartRangeControlClientGridOptions(), new NumericChartRangeControlClientRange()) {
		}
		protected override double ValidateValue(object value) {
			return Convert.ToDouble(value);
		}
		protected override object NativeValue(double value) {
			return SparklineMathUtils.IsValidDouble(value) ? value : 0.0;
		}
		protected internal override List<object> CreateFakeData() {
			List<object> data = new List<object>();
			// Seeding with RandomSeed gives the same value sequence each time the same seed is
			// used.
			Random rnd = new Random(RandomSeed);
			double step, dataStart;
			if (Range.Auto) {
				// In auto mode the points start at 0 and are spaced by GridSpacing; a spacing of 5
				// gives arguments 0, 5, …, 45.
				step = GridOptions.GridSpacing;
				dataStart = 0;
			}
			else {
				dataStart = Range.Min;
				// Dividing by 9 makes ten points, i = 0..9, land with the last one on Max; Min 0
				// and Max 90 give a step of 10 and arguments 0, 10, …, 90.
				step = (Range.Max - Range.Min) / 9;
			}
			// Three series named "0", "1" and "2" share the same arguments, and each value is
			// NextDouble() - 0.5, which lies in [-0.5, 0.5).
			for (int j = 0; j < 3; j++) {
				for (int i = 0; i < 10; i++)
					data.Add(new FakeDataPoint<double>(j.ToString(), dataStart + i * step, rnd.NextDouble() - 0.5));
			}
			return data;
		}
	}
}
