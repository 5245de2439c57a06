// Stand-in: the filtering UI engine that src/Utils/Filtering plugs into (filtering UI service
// providers, end-user filtering view-model provider, metric data, criteria change args), the
// property-grid type converter of its attribute wrappers, and the editor controls that filtering
// templates host (BaseEdit keeps its EditValue; the others only derive from it).
// No filtering, painting or editing happens here.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Design {
	public class UniversalTypeConverter : TypeConverter { }
}
namespace DevExpress.Utils.Filtering {
	public class MetricAttributesData { }
	public class FilterCriteriaChangedEventArgs : EventArgs { }
	public class FilterCiteriaChangedEventArgs : EventArgs { }
}
namespace DevExpress.Utils.Filtering.Internal {
	public interface IEndUserFilteringViewModelProvider { }
	public class FilteringUIServiceProvider {
		protected virtual IViewModelFactory GetViewModelFactory() { return null; }
	}
	public class ExcelFilteringUIServiceProvider : FilteringUIServiceProvider { }
	public class DataClientFilteringUIServiceProvider : FilteringUIServiceProvider { }
}
namespace DevExpress.XtraEditors {
	public class BaseEdit : Control {
		public object EditValue { get; set; }
	}
	public class SearchControl : BaseEdit { }
	public class CheckedComboBoxEdit : BaseEdit { }
	public class TokenEdit : BaseEdit { }
	public class RangeTrackBarControl : BaseEdit { }
	public class CheckedListBoxControl : Control { }
	public class CalendarControl : Control { }
}
