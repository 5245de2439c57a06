/*
 * Exposes the bar spacing of a bar-style sparkline view as a serializable setting of a range
 * control client view. The constructor sets the spacing to 10 to match the DefaultValue attribute.
 * CreateInstance and Assign let a copy be built as a new bar view, with BarDistance copied after
 * the base settings.
 */
using DevExpress.Sparkline;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using System.ComponentModel;

namespace DevExpress.XtraEditors {
	[System.Runtime.InteropServices.ComVisible(true)]
	public class BarChartRangeControlClientView : ChartRangeControlClientView {
		const int defaultBarDistance = 10;
		/// <summary>
		/// The cast holds as long as the base view is the BarSparklineView handed to the protected
		/// constructor.
		/// </summary>
		internal new BarSparklineView SparklineView {
			get { return (BarSparklineView)base.SparklineView; }
		}
		[XtraSerializableProperty,
		DXDisplayName(typeof(DevExpress.Utils.ResFinder), "PropertyNamesRes", "DevExpress.XtraEditors.BarChartRangeControlClientView.BarDistance"),
		Description(""),
		DefaultValue(defaultBarDistance)
		]
		public int BarDistance {
			get { return SparklineView.BarDistance; }
			set {
				// Returning early on an equal value means RaiseChanged fires only on a real
				// change.
				if(SparklineView.BarDistance == value) return;
				SparklineView.BarDistance = value;
				RaiseChanged();
			}
		}
		public BarChartRangeControlClientView() : this(new BarSparklineView()) { }
		protected BarChartRangeControlClientView(BarSparklineView view) : base(view) {
			BarSparklineView barView = SparklineView;
			// Keeps the starting value equal to DefaultValue(10), so an untouched view counts as
			// default when serialized.
			barView.BarDistance = defaultBarDistance;
		}
		protected override ChartRangeControlClientView CreateInstance() {
			return new BarChartRangeControlClientView();
		}
		protected override void Assign(ChartRangeControlClientView clone) {
			base.Assign(clone);
			// Assumes the clone is a bar view, as CreateInstance here produces.
			BarChartRangeControlClientView cloneView = (BarChartRangeControlClientView)clone;
			cloneView.BarDistance = BarDistance;
		}
	}
}
