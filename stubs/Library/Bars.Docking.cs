// Stand-in for the dock manager's and document manager's surroundings that the files of
// src/XtraBars/Docking and src/XtraBars/Docking2010 only declare against: the event argument
// classes of docking, sizing, auto-hide, dock guides, documents host windows, gestures and flicks;
// the docking menu item; the layout info of the layout loader; the floating document form painter
// and caption button action; the buttons panel control and its WindowsUI button infos; the
// document manager, its views, containers and document group infos; the WindowsUI flyout and its
// view-model bound document actions with the MVVM fluent API they take.
// Declarations only; nothing raises, paints, binds or reads them.
using System;
using System.Linq.Expressions;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars {
	public class BarDockingMenuItem { }
}
namespace DevExpress.XtraBars.Docking {
	public class PopupMenuShowingEventArgs : EventArgs { }
	public class ShowingDockGuidesEventArgs : EventArgs { }
	public class EndSizingEventArgs : EventArgs { }
	public class SizingEventArgs : EventArgs { }
	public class StartSizingEventArgs : EventArgs { }
	public class DockPanelCancelEventArgs : EventArgs { }
	public class DockPanelEventArgs : EventArgs { }
	public class VisibilityChangedEventArgs : EventArgs { }
	public class CreateResizeZoneEventArgs : EventArgs { }
	public class ActivePanelChangedEventArgs : EventArgs { }
	public class AutoHideContainerEventArgs : EventArgs { }
	public class EndDockingEventArgs : EventArgs { }
	public class DockingEventArgs : EventArgs { }
	public class TabsPositionChangedEventArgs : EventArgs { }
	public class LayoutInfo { }
}
namespace DevExpress.XtraBars.Docking2010 {
	public class ButtonEventArgs : EventArgs { }
	public class DocumentsHostWindowEventArgs : EventArgs { }
	public class EmptyDocumentsHostWindowEventArgs : EventArgs { }
	public class CustomDocumentsHostWindowEventArgs : EventArgs { }
	public class CustomDrawBackgroundEventArgs : EventArgs { }
	public class FlickGestureArgs : EventArgs { }
	public delegate void ProcessExecuting(object sender, EventArgs e);
	public enum FormCaptionButtonAction { }
	public class FloatDocumentFormPainter { }
	public class ButtonsPanel {
		public bool RightToLeft { get; set; }
	}
	public class DocumentManager {
		public object Images { get { return null; } }
	}
	public class DocumentContainer { }
	public class BaseSeparator { }
}
namespace DevExpress.XtraBars.Docking2010.Views {
	public class BaseView { }
	public interface IBaseDocumentInfo {
		BaseDocument BaseDocument { get; }
	}
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	public interface IDocumentGroupInfo {
		bool IsActive { get; }
	}
	public class DocumentGroup {
		public bool CanUseLightView { get { return false; } }
	}
	public class DocumentGroupInfo {
		public DocumentGroup Owner { get { return null; } }
	}
}
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public class Flyout : IContentContainer { }
	public class ActionButton { }
	public class WindowsUIBaseButtonInfo : BaseButtonInfo {
		public WindowsUIBaseButtonInfo(IBaseButton button) : base(button, false) { }
	}
	public class WindowsUIBaseSeparatorInfo : BaseButtonInfo {
		public WindowsUIBaseSeparatorInfo(IBaseButton button) : base(button, false) { }
	}
	public class DocumentAction { }
	public class DocumentAction<TViewModel> : DocumentAction {
		public DocumentAction(TViewModel viewModel, Expression<Action<TViewModel>> commandSelector, Expression<Func<TViewModel, object>> queryCommandParameterExpression) { }
	}
	public class DocumentAction<TViewModel, T> : DocumentAction {
		public DocumentAction(TViewModel viewModel, Expression<Action<TViewModel, T>> commandSelector, Expression<Func<TViewModel, T>> commandParameterSelector) { }
	}
}
namespace DevExpress.Utils.Gesture {
	public class GestureArgs : EventArgs { }
}
namespace DevExpress.Utils.MVVM {
	public class MVVMContextFluentAPI<TViewModel> {
		public TViewModel ViewModel { get { return default(TViewModel); } }
	}
}
