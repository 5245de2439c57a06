// Stand-in for the event argument classes of the bar manager, its items, links and toolbars, and of the
// alert windows, that the files of src/XtraBars only declare delegates against. Declarations only;
// nothing raises or reads them.
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public class ItemClickEventArgs : EventArgs { }
	[ComVisible(true)]
	public class ItemCancelEventArgs : EventArgs { }
	[ComVisible(true)]
	public class LinkEventArgs : EventArgs { }
	[ComVisible(true)]
	public class ListItemClickEventArgs : EventArgs { }
	[ComVisible(true)]
	public class BarCustomDrawEventArgs : EventArgs { }
	[ComVisible(true)]
	public class BarItemCustomDrawEventArgs : EventArgs { }
	[ComVisible(true)]
	public class BarManagerMergeEventArgs : EventArgs { }
	[ComVisible(true)]
	public class CreateCustomizationFormEventArgs : EventArgs { }
	[ComVisible(true)]
	public class CreateToolbarEventArgs : EventArgs { }
	[ComVisible(true)]
	public class HighlightedLinkChangedEventArgs : EventArgs { }
	[ComVisible(true)]
	public class QueryShowPopupMenuEventArgs : EventArgs { }
	[ComVisible(true)]
	public class ShortcutItemClickEventArgs : EventArgs { }
	[ComVisible(true)]
	public class ShowToolbarsContextMenuEventArgs : EventArgs { }
	[ComVisible(true)]
	public class WorspaceManagerCustomSortItemsEventArgs : EventArgs { }
	[ComVisible(true)]
	public class AddPageButtonClickEventArgs : EventArgs { }
}
namespace DevExpress.XtraBars.Alerter {
	public class AlertButtonClickEventArgs : EventArgs { }
	public class AlertButtonDownChangedEventArgs : EventArgs { }
	public class AlertClickEventArgs : EventArgs { }
	public class AlertEventArgs : EventArgs { }
	public class AlertFormClosingEventArgs : EventArgs { }
	public class AlertFormLoadEventArgs : EventArgs { }
	public class AlertFormEventArgs : EventArgs { }
	public class AlertFormWidthEventArgs : EventArgs { }
}
