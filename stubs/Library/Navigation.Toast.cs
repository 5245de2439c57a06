// Stand-in for the types that the declaration file src/XtraBars/ToastNotifications/CallaRa.cs names
// in its interfaces and delegates: toast template, sound and logo crop kinds, the bar dock control
// and dock info, the base-object interfaces, and the event argument and helper types of the bread
// crumb, filter, pick-item, range, split and dashboard item declarations. Declarations only.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToastNotifications {
	public enum ToastNotificationTemplate { }
	public enum ToastNotificationSound { }
	public enum AppLogoCrop { }
}
namespace DevExpress.XtraBars {
	public class BarDockControl : Control { }
	public class BarDockInfo { }
}
namespace DevExpress.XtraBars.ViewInfo {
	public class BarLinkGetValueEventArgs : EventArgs { }
}
namespace DevExpress.XtraDashboardLayout {
	public class DashboardLayoutControlItemButtonClickEventArgs : EventArgs { }
}
namespace DevExpress.Utils.Base {
	public interface IBaseObject { }
	public interface IPropertiesProvider { }
	public interface ISupportBatchUpdate { }
}
namespace DevExpress.XtraEditors.Filtering {
	public class FilterTreeNodeModel { }
}
namespace DevExpress.XtraEditors {
	public enum ColumnAutoFilterCondition { }
	public interface INavigatableControl { }
	public interface IPickItemsContainerDrawInfo { }
	public class PickItemInfo { }
	public class BeginSplitMovingEventArgs : EventArgs { }
	public class BreadCrumbHiddenNodeDropDownEventArgs : EventArgs { }
	public class BreadCrumbNewNodeAddingEventArgs : EventArgs { }
	public class BreadCrumbNodeChangedEventArgs : EventArgs { }
	public class BreadCrumbNodeClickEventArgs : EventArgs { }
	public class BreadCrumbPathChangedEventArgs : EventArgs { }
	public class BreadCrumbPathRejectedEventArgs : EventArgs { }
	public class BreadCrumbQueryChildNodesEventArgs : EventArgs { }
	public class BreadCrumbSelectedNodeChangedEventArgs : EventArgs { }
	public class BreadCrumbShowUserActionMenuEventArgs : EventArgs { }
	public class BreadCrumbShownNodeDropDownEventArgs : EventArgs { }
	public class BreadCrumbValidatePathEventArgs : EventArgs { }
	public class RangeControlClientRangeEventArgs : EventArgs { }
	public class ConvertCheckValueEventArgs : EventArgs { }
	public class CustomItemDisplayTextEventArgs : EventArgs { }
	public class CustomItemTemplateEventArgs : EventArgs { }
	public class CustomizeTemplatedItemEventArgs : EventArgs { }
	public class FilterActiveEditorValidatingEventArgs : EventArgs { }
	public class FilterChangedEventArgs : EventArgs { }
	public class FilterTextChangedEventArgs : EventArgs { }
}
