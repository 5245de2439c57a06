using System;
using DevExpress.Sparkline;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The look of a chart client's series, kept in a sparkline view; a change is raised as Changed.
	/// </summary>
	public abstract class ChartRangeControlClientView {
		readonly SparklineViewBase sparklineView;
		protected ChartRangeControlClientView(SparklineViewBase sparklineView) {
			this.sparklineView = sparklineView;
		}
		internal SparklineViewBase SparklineView { get { return sparklineView; } }
		public event EventHandler Changed;
		protected void RaiseChanged() {
			if(Changed != null) Changed(this, EventArgs.Empty);
		}
		protected abstract ChartRangeControlClientView CreateInstance();
		protected virtual void Assign(ChartRangeControlClientView clone) {
		}
	}
}
