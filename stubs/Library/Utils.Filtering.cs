// Stand-in: the filtering UI engine that src/Utils/Filtering plugs into (filtering UI service
// providers, end-user filtering view-model provider, metric data, criteria change args), the
// property-grid type converter of its attribute wrappers.
// No filtering happens here.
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
