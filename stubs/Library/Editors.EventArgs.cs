// Stand-in for the event argument classes that the delegate and interface declarations of
// src/XtraEditors/Repository, ViewInfo and Popup name (repository item changes, item events,
// image resampling, rating tool tips, week numbers, list box context buttons, dragging, popup
// bounds) and for the repository's item collection. Declarations only; nothing raises them.
using System;

namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemChangedEventArgs : EventArgs { }
	public class ItemEventArgs : EventArgs { }
	public class ImageResampleEventArgs : EventArgs { }
	public class RatingToolTipEventArgs : EventArgs { }
	public class CustomWeekNumberEventArgs : EventArgs { }
	public class RepositoryItemCollection { }
}
namespace DevExpress.XtraEditors.ViewInfo {
	public class ListBoxControlContextButtonCustomizeEventArgs : EventArgs { }
	public class DragInfoEventArgs : EventArgs { }
}
namespace DevExpress.XtraEditors.Popup {
	public class BoundsEventArgs : EventArgs { }
}
