using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Sparkline.Core;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The base of the chart clients of the range control: a scale type, grid options, a range,
	/// and sample data drawn while no real data is bound.
	/// </summary>
	public abstract class ChartRangeControlClientBase : Component {
		protected const int RandomSeed = 1;
		readonly ChartRangeControlClientGridOptions gridOptions;
		readonly ChartRangeControlClientRange range;
		protected ChartRangeControlClientBase(SparklineScaleType scaleType, ChartRangeControlClientGridOptions gridOptions, ChartRangeControlClientRange range) {
			this.gridOptions = gridOptions;
			this.range = range;
		}
		public ChartRangeControlClientGridOptions GridOptions { get { return gridOptions; } }
		public ChartRangeControlClientRange Range { get { return range; } }
		protected abstract double ValidateValue(object value);
		protected abstract object NativeValue(double value);
		protected internal abstract List<object> CreateFakeData();
	}
	public abstract class ChartRangeControlClientGridOptions {
		bool auto = true;
		public bool Auto {
			get { return auto; }
			set { auto = value; }
		}
	}
	public abstract class ChartRangeControlClientRange {
		public abstract bool Auto { get; set; }
	}
	public class NumericChartRangeControlClientGridOptions : ChartRangeControlClientGridOptions {
		double gridSpacing = 1;
		public double GridSpacing {
			get { return gridSpacing; }
			set { gridSpacing = value; }
		}
	}
	public class NumericChartRangeControlClientRange : ChartRangeControlClientRange {
		bool auto = true;
		double min, max;
		public override bool Auto {
			get { return auto; }
			set { auto = value; }
		}
		public double Min {
			get { return min; }
			set { min = value; }
		}
		public double Max {
			get { return max; }
			set { max = value; }
		}
	}
	/// <summary>
	/// One sample point of a series: an argument and a value.
	/// </summary>
	public class FakeDataPoint<T> {
		public FakeDataPoint(string seriesName, T argument, double value) {
			SeriesName = seriesName;
			Argument = argument;
			Value = value;
		}
		public string SeriesName { get; private set; }
		public T Argument { get; private set; }
		public double Value { get; private set; }
	}
}
