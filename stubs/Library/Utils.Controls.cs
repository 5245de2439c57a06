// Stand-in: the control-side types that src/Utils only declares against: event argument
// classes of tool tips, layouts, images, workspaces, context buttons, search and panels; the
// option objects of flyout panels; command and keyboard-handler bases; animation infos;
// coded UI structures; zip internals.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public class SuperToolTip { }
	public class LayoutAllowEventArgs : EventArgs { }
	public class LayoutUpgradeEventArgs : EventArgs { }
	public class PropertyCancelEventArgs : EventArgs { }
	public class ToolTipControllerShowEventArgs : EventArgs { }
	public class ToolTipControllerCustomDrawEventArgs : EventArgs { }
	public class ToolTipControllerCalcSizeEventArgs : EventArgs { }
	public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs { }
	public class ToolTipControlInfo { }
	public class OpenHyperlinkEventArgs : EventArgs { }
	public class ThumbnailImageEventArgs : EventArgs { }
	public class GetLoadingImageEventArgs : EventArgs { }
	public class ImageLoadInfo { }
	public class ImageUriChangedEventArgs : EventArgs {
		/// <summary>
		/// This is always false, while the library's event data tells whether the client changed
		/// the image URI.
		/// </summary>
		public bool IsClientChanged { get { return false; } }
	}
	public class ImageOptionsChangedEventArgs : EventArgs { }
	public class ImageOptionsChangingEventArgs : EventArgs { }
	public class ItemCollectionChangedEventArgs : EventArgs { }
	public class ImageCollectionGetImageSizeEventArgs : EventArgs { }
	public class ImageCollectionResolveImageEventArgs : EventArgs { }
	public class ImageInfo { }
	public class InnerImage { }
	public class WorkspaceCollectionChangedEventArgs : EventArgs { }
	public class WorkspaceEventArgs : EventArgs { }
	public class BaseOptionChangedEventArgs : EventArgs { }
	public class MouseWheelScrollClientArgs : EventArgs { }
	public class FlyoutPanelOptions { }
	public class BeakPanelOptions { }
	public class FlyoutPanelPopupControllerContext { }
	public class SearchControlProviderBase { }
	public class SearchInfoBase { }
	public class SearchControlQueryParamsEventArgs : EventArgs {
		public string SearchText { get; set; }
		public DevExpress.Data.Filtering.FilterCondition FilterCondition { get; set; }
	}
	public enum ContextAnimationType { }
	public class ContextItem {
		readonly ImageOptions imageOptions = new ImageOptions();
		public string Name { get; set; }
		public ImageOptions ImageOptions { get { return imageOptions; } }
		public ContextItemAlignment Alignment { get; set; }
		public ContextItemVisibility Visibility { get; set; }
		/// <summary>
		/// This is always null, even for an item added to a collection, unlike the library, which
		/// returns the owning collection.
		/// </summary>
		public ContextItemCollection CollectionOwner { get { return null; } }
		public void BeginUpdate() { }
		/// <summary>
		/// This does nothing, so no change is raised after a batch of edits, unlike the library,
		/// which reports the pending changes here.
		/// </summary>
		public void EndUpdate() { }
		protected virtual ContextItem Create() { return null; }
	}
	public enum ContextItemAlignment { FarTop }
	public enum ContextItemVisibility { Visible, Hidden }
	public class OverflowContextButton : ContextButton { }
	public class ContextButton : ContextItem { }
	public class ContextItemCollection {
		public bool IsRightToLeft { get { return false; } }
	}
	public class ContextItemCollectionOptions { }
	public class ContextItemClickEventArgs : EventArgs {
		public ContextItemViewInfo ItemInfo { get { return null; } }
	}
	public class ContextItemViewInfo {
		public System.Drawing.Rectangle Bounds { get { return System.Drawing.Rectangle.Empty; } }
	}
	public class ContextButtonToolTipEventArgs : EventArgs {
		public ContextItem Item { get { return null; } }
		public object Value { get { return null; } }
		public string Text { get; set; }
	}
	enum WindowCompositionAttribute { }
}
namespace DevExpress.Utils.Animation {
	public interface ITransition { }
	public class CustomTransitionEventArgs : EventArgs { }
	public class BaseAdornerElementInfoArgs { }
}
namespace DevExpress.Utils.Drawing.Animation {
	public class BaseAnimationInfo {
		/// <summary>
		/// Nothing runs here, unlike the library, where this jumps the animation to its final
		/// frame.
		/// </summary>
		public void ForceLastFrameStep() { }
	}
	public class BoundsAnimationInfo : BaseAnimationInfo { }
}
namespace DevExpress.Utils.Drawing {
	public enum GroupStyle { }
}
namespace DevExpress.Utils.Controls {
	public class ProcessEventEventArgs : EventArgs { }
	public class VisualControlCollection { }
	public class BaseHandler { }
}
namespace DevExpress.Utils.DPI {
	public class DpiControlEventArgs : EventArgs { }
}
namespace DevExpress.Utils.Commands {
	public abstract class Command { }
	public interface ICommandUIState { }
}
namespace DevExpress.Utils.KeyboardHandler {
	public class CommandBasedKeyboardHandler<T> where T : struct { }
}
namespace DevExpress.Utils.CodedUISupport {
	public struct StringStruct { }
	public struct ValueStruct { }
	public class DockingManager { }
}
namespace DevExpress.Utils.Zip.Internal {
	public enum CompressionMethod { }
	public class InternalZipFile { }
}
namespace DevExpress.Utils.Win {
	public class BasePopupToolWindow : Form {
		public bool ShouldUseSkinPadding { get { return false; } }
		/// <summary>
		/// The message is never sent, whereas the library posts it to the window.
		/// </summary>
		public void SendMessage(int msg, int wParam, int lParam) { }
	}
}
