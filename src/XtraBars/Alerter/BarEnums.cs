/*
 * Declares the COM-visible enums and event-handler delegates for bars, menus, alert windows and
 * tab forms. It also declares the interfaces that controllers, popups, message listeners and
 * designers implement to take part. Only BarCanDockStyle, BarDirtyState and BarItemChangeMode
 * carry Flags and are meant to be combined bitwise. An unassigned enum field holds 0, so in most
 * enums here the member numbered 0 is the starting value.
 */
using System;
using System.Runtime.InteropServices;
namespace DevExpress.XtraBars.Alerter {
	/// <summary>
	/// Each checked state sits three above its unchecked one: Normal 0 becomes NormalChecked 3, Hot
	/// 1 becomes 4, and Pressed 2 becomes 5.
	/// </summary>
	[ComVisible(true)]
	public enum AlertButtonState {
		Normal = 0,
		Hot = 1,
		Pressed = 2,
		NormalChecked = 3,
		HotChecked = 4,
		PressedChecked = 5
	}
	/// <summary>
	/// Like the other handler delegates below, this follows the (object sender, EventArgs-derived
	/// e) shape, so it can type a C# event.
	/// </summary>
	[ComVisible(true)]
	public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
	[ComVisible(true)]
	public delegate void AlertButtonDownChangedEventHandler(object sender, AlertButtonDownChangedEventArgs e);
	[ComVisible(true)]
	public enum AlertButtonStyle {
		Button = 0,
		CheckButton = 1
	}
	[ComVisible(true)]
	public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
	[ComVisible(true)]
	public delegate void AlertEventHandler(object sender, AlertEventArgs e);
	[ComVisible(true)]
	public enum AlertFormCloseReason {
		None = 0,
		TimeUp = 1,
		UserClosing = 2
	}
	[ComVisible(true)]
	public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);
	[ComVisible(true)]
	public enum AlertFormControlBoxPosition {
		Top = 0,
		Right = 1
	}
	[ComVisible(true)]
	public enum AlertFormDisplaySpeed {
		Fast = 0,
		Moderate = 1,
		Slow = 2
	}
}
namespace DevExpress.XtraBars {
	/// <summary>
	/// Default is 6, not 0, so an unassigned AnimationType field holds System rather than Default.
	/// </summary>
	[ComVisible(true)]
	public enum AnimationType {
		System = 0,
		None = 1,
		Slide = 2,
		Fade = 3,
		Unfold = 4,
		Random = 5,
		Default = 6
	}
	[ComVisible(true)]
	public enum BarAutoPopupMode {
		Default = 0, 
		All = 1, 
		None = 2, 
		OnlyMenu = 3 
	}
	[ComVisible(true)]
	public enum BarButtonStyle {
		Default = 0,
		DropDown = 1,
		Check = 2,
		CheckDropDown = 3
	}
	/// <summary>
	/// Each position is its own bit, so several can be allowed at once; test one with (value &amp;
	/// Left) != 0. The numbers differ from BarDockStyle (Left is 2 here and 1 there), so a cast
	/// between the two picks the wrong side.
	/// </summary>
	[Flags]
	[ComVisible(true)]
	public enum BarCanDockStyle {
		Floating = 1,
		Left = 2,
		Top = 4,
		Right = 8,
		Bottom = 16,
		Standalone = 32,
		/// <summary>
		/// All is the union of all six bits: 1 + 2 + 4 + 8 + 16 + 32 = 63.
		/// </summary>
		All = Floating | Left | Top | Right | Bottom | Standalone
	}
	[ComVisible(true)]
	public enum BarCheckStyles {
		Standard = 0, 
		Radio = 1 
	}
	[ComVisible(true)]
	public delegate void BarCustomDrawEventHandler(object sender, BarCustomDrawEventArgs e);
	[Flags]
	[ComVisible(true)]
	public enum BarDirtyState {
		None = 0,
		Links = 1,
		Visual = 2,
		/// <summary>
		/// All (3) is exactly Links | Visual (1 | 2).
		/// </summary>
		All = 3
	}
	/// <summary>
	/// This enum is not marked Flags and is numbered 0 to 5, so each value is a single choice.
	/// Combining values breaks that: Left | Top gives 3, which reads as Right.
	/// </summary>
	[ComVisible(true)]
	public enum BarDockStyle {
		None = 0,
		Left = 1,
		Top = 2,
		Right = 3,
		Bottom = 4,
		Standalone = 5
	}
	[ComVisible(true)]
	public enum BarDropdownHighlightMode {
		Default = 0,
		Separate = 1
	}
	[ComVisible(true)]
	public enum BarItemBorderStyle {
		None = 0,
		Single = 1,
		Lowered = 2,
		Raised = 3
	}
	[ComVisible(true)]
	public enum BarItemCaptionAlignment {
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3
	}
	[Flags]
	[ComVisible(true)]
	public enum BarItemChangeMode {
		None = 0,
		Invalidate = 1,
		UpdateAppearances = 2,
		SkipUpdateVisibleLinks = 4,
		/// <summary>
		/// Bits 1, 2 and 4 combine freely, but All is its own bit (8) rather than their union. So
		/// (All &amp; Invalidate) is 0, and a check for All must test bit 8 itself.
		/// </summary>
		All = 8
	}
	[ComVisible(true)]
	public enum BarItemContentAlignment {
		Default = 0,
		Stretch = 1,
		Near = 2,
		Center = 3,
		Far = 4
	}
	[ComVisible(true)]
	public delegate void BarItemCustomDrawEventHandler(object sender, BarItemCustomDrawEventArgs e);
	[ComVisible(true)]
	public enum BarItemEventFireMode {
		Default = 0,
		Immediate = 1,
		Postponed = 2
	}
	[ComVisible(true)]
	public enum BarItemLinkAlignment {
		Default = 0,
		Left = 1,
		Right = 2
	}
	[ComVisible(true)]
	public enum BarItemPaintStyle {
		Standard = 0,
		Caption = 1,
		CaptionInMenu = 2,
		CaptionGlyph = 3
	}
	[ComVisible(true)]
	public enum BarItemVisibility {
		Always = 0,
		Never = 1,
		OnlyInCustomizing = 2,
		OnlyInRuntime = 3
	}
	/// <summary>
	/// Undefined is the last member (12), not the zero value, so an unassigned field holds
	/// CustomizeSelect.
	/// </summary>
	[ComVisible(true)]
	public enum BarLinkAction {
		CustomizeSelect = 0,
		KeyClick = 1, 
		MouseClick = 2,
		MouseDoubleClick = 3, 
		StartDrag = 4,
		DropSelect = 5, 
		KeyboardHighlight = 6, 
		Highlight = 7, 
		UnHighlight = 8, 
		Press = 9,
		PressArrow = 10,
		MouseMove = 11,
		Undefined = 12, 
	}
	[ComVisible(true)]
	public enum BarLinkProperty {
		Caption = 0,
		ImageIndex = 1,
		Visibility = 2,
		Width = 3,
		Enabled = 4
	}
	/// <summary>
	/// The parameters and result match IBarManagerListener.PreFilterMessage and
	/// InternalPreFilterMessage, so either method converts to this delegate as a method group.
	/// </summary>
	[ComVisible(true)]
	public delegate DevExpress.XtraBars.MessageFilter.BarManagerHookResult BarManagerListenerHandler(object owner, int Msg, System.Windows.Forms.Control wnd, IntPtr HWnd, IntPtr WParam, IntPtr LParam); 
	[ComVisible(true)]
	public delegate void BarManagerMergeEventHandler(object sender, BarManagerMergeEventArgs e);
	[ComVisible(true)]
	public enum BarMdiChildrenListShowCheckMode {
		Check = 0, 
		Glyph = 1 
	}
	[ComVisible(true)]
	public enum BarMdiMenuMergeStyle {
		Always = 0,
		WhenChildActivated = 1,
		OnlyWhenChildMaximized = 2,
		Never = 3
	}
	[ComVisible(true)]
	public enum BarMenuMerge {
		Add = 0,
		Replace = 1,
		MergeItems = 2,
		Remove = 3
	}
	[ComVisible(true)]
	public enum BarState {
		Collapsed = 0,
		Expanded = 1
	}
	[ComVisible(true)]
	public enum BarStaticItemSize {
		None = 0,
		Content = 1, 
		Spring = 2
	}
	[ComVisible(true)]
	public enum ButtonGroupsLayout {
		Default = 0,
		Auto = 1,
		TwoRows = 2,
		ThreeRows = 3
	}
	[ComVisible(true)]
	public enum CheckBoxVisibility {
		None = 0, 
		BeforeText = 1, 
		AfterText = 2 
	}
	[ComVisible(true)]
	public delegate void CreateCustomizationFormEventHandler(object sender, CreateCustomizationFormEventArgs e);
	[ComVisible(true)]
	public delegate void CreateToolbarEventHandler(object sender, CreateToolbarEventArgs e);
	[ComVisible(true)]
	public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);
	[ComVisible(true)]
	public enum MenuDrawMode {
		Default = 0, 
		SmallImagesText = 1, 
		LargeImagesText = 2, 
		LargeImagesTextDescription = 3 
	}
	[ComVisible(true)]
	public delegate void OuterFormCreatedEventHandler(object sender, OuterFormCreatedEventArgs e);
	[ComVisible(true)]
	public delegate void OuterFormCreatingEventHandler(object sender, OuterFormCreatingEventArgs e);
	[ComVisible(true)]
	public delegate void PageClosedEventHandler(object sender, PageClosedEventArgs e);
	[ComVisible(true)]
	public delegate void PageClosingEventHandler(object sender, PageClosingEventArgs e);
	[ComVisible(true)]
	public delegate void PageCreatedEventHandler(object sender, PageCreatedEventArgs e);
	[ComVisible(true)]
	public enum PopupMenuAlignment {
		Default = 0, 
		Left = 1, 
		Right = 2 
	}
	[ComVisible(true)]
	public enum PopupShowMode {
		Default = 0, 
		Classic = 1, 
		Inplace = 2 
	}
	[ComVisible(true)]
	public enum PrimaryShortcutProcessor {
		BarItem = 0, 
		Editor = 1 
	}
	[ComVisible(true)]
	public delegate void QueryShowPopupMenuEventHandler(object sender, QueryShowPopupMenuEventArgs e);
	[ComVisible(true)]
	public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);
	/// <summary>
	/// True is 0 and False is 1, the reverse of a bool's numeric value. An unset field therefore
	/// means True, and converting true (1) numerically yields False.
	/// </summary>
	[ComVisible(true)]
	public enum ShowTabsInTitleBar {
		True = 0, 
		False = 1 
	}
	[ComVisible(true)]
	public delegate void ShowToolbarsContextMenuEventHandler(object sender, ShowToolbarsContextMenuEventArgs e);
	[ComVisible(true)]
	public enum TabFormControlHitTest {
		None = 0,
		Link = 1,
		Page = 2,
		AddPage = 3,
		Caption = 4,
		ApplicationButton = 5
	}
	[ComVisible(true)]
	public enum TabFormLinksLayoutType {
		Left = 0, 
		Top = 1, 
		Right = 2 
	}
	[ComVisible(true)]
	public delegate void TabFormSelectedPageChangedEventHandler(object sender, TabFormSelectedPageChangedEventArgs e);
	[ComVisible(true)]
	public delegate void TabFormSelectedPageChangingEventHandler(object sender, TabFormSelectedPageChangingEventArgs e);
	[ComVisible(true)]
	public enum ToolTipAnchor {
		Cursor = 0, 
		BarItemLink = 1 
	}
	[ComVisible(true)]
	public delegate void WorspaceManagerCustomSortItemsEventHandler(object sender, WorspaceManagerCustomSortItemsEventArgs e);
	[ComVisible(true)]
	public enum WorspacesSortMode {
		Default = 0,
		Alphabetical = 1,
		Usage = 2,
		Custom = 3
	}
}
namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public interface IBarAndDockingControllerClient {
		void OnControllerChanged(BarAndDockingController controller);
		void OnDisposed(BarAndDockingController controller);
	}
	[ComVisible(true)]
	public interface IBarManagerControl {
		void Activate();
		void Deactivate();
		bool IsActive { get; }
		void DesignerHostLoaded();
	}
	[ComVisible(true)]
	public interface IBarManagerDesigner {
		bool AllowDesignTimeEnhancements { get; }
		bool DebuggingState { get; }
	}
	[ComVisible(true)]
	public interface IBarManagerListener {
		DevExpress.XtraBars.MessageFilter.BarManagerHookResult PreFilterMessage(object owner, int Msg, System.Windows.Forms.Control wnd, IntPtr HWnd, IntPtr WParam, IntPtr LParam);
		DevExpress.XtraBars.MessageFilter.BarManagerHookResult InternalPreFilterMessage(object owner, int Msg, System.Windows.Forms.Control wnd, IntPtr HWnd, IntPtr WParam, IntPtr LParam);
	}
	/// <summary>
	/// This interface is internal, so only its own assembly can implement or call it, even though
	/// it extends a public COM-visible interface.
	/// </summary>
	internal interface IBarMouseActivateClient : IBarAndDockingControllerClient {
		/// <summary>
		/// msg is passed by ref, so an implementation can change the message that the caller then
		/// sees.
		/// </summary>
		void OnBarMouseActivate(BarManager barManager, ref System.Windows.Forms.Message msg);
	}
	[ComVisible(true)]
	public interface IContextMenuOwner {
		bool CanShowContextMenu(System.Drawing.Point pt);
	}
	[ComVisible(true)]
	public interface ICustomizationMenuFilterSupports {
		bool ShouldShowItem(Type type);
	}
	[ComVisible(true)]
	public interface IDesignModeCustomizationProvider {
		event EventHandler EndCustomizationInternal;
	}
	/// <summary>
	/// The interface extends IDisposable, so holders should end its use with Dispose or a using
	/// block.
	/// </summary>
	[ComVisible(true)]
	public interface IDocumentFloatingContext : IDisposable {
		BarManager BarManager { get; }
		DevExpress.XtraBars.Docking2010.Views.BaseDocument Document { get; }
		void SetDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document);
	}
	[ComVisible(true)]
	public interface IPopup {
		IPopup ParentPopup { get; set; }
		void ClosePopup();
		void OpenPopup(DevExpress.XtraBars.ViewInfo.LocationInfo locInfo, IPopup parentPopup);
		bool IsPopupOpened { get; }
		bool CanShowPopup { get; }
		System.Drawing.Rectangle Bounds { get; }
		System.Drawing.Rectangle PopupOwnerRectangle { get; }
		System.Drawing.Rectangle PopupChildForceBounds { get; }
		object PopupCreator { get; }
		BarItemLink OwnerLink { get; }
		DevExpress.XtraBars.Controls.CustomControl CustomControl { get; }
		bool CanOpenAsChild(IPopup popup);
		bool ContainsLink(BarItemLink link);
		bool LockHighlight(BarItemLink newLink);
		bool CanHighlight(BarItemLink link);
		bool CanCloseByTimer { get; }
		System.Windows.Forms.Form PopupForm { get; }
		void OnMouseWheel(System.Windows.Forms.MouseEventArgs e);
		DevExpress.XtraBars.Ribbon.RibbonMiniToolbar RibbonToolbar { get; }
		bool IsControlContainer { get; }
	}
	[ComVisible(true)]
	public interface ISupportMenuItemFilter {
		bool IsItemAcceptable(DevExpress.Utils.Menu.DXMenuItem menuItem, int count);
	}
	/// <summary>
	/// Activate and Deactivate have the same signatures as in IBarManagerControl, so one class can
	/// satisfy both interfaces with a single pair of public methods.
	/// </summary>
	[ComVisible(true)]
	public interface ISupportWindowActivate {
		void Activate();
		void Deactivate();
	}
	[ComVisible(true)]
	public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);
	[ComVisible(true)]
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
	[ComVisible(true)]
	public delegate void LinkEventHandler(object sender, LinkEventArgs e);
	[ComVisible(true)]
	public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
	/// <summary>
	/// CloseUp and Popup are plain EventHandler events, so subscribers receive only a base
	/// EventArgs with no popup data.
	/// </summary>
	[ComVisible(true)]
	public interface PopupControl {
		object Activator { get; set; }
		void ShowPopup(BarManager manager, System.Drawing.Point p);
		void HidePopup();
		bool CanShowPopup { get; }
		bool Visible { get; }
		System.Drawing.Rectangle Bounds { get; }
		IPopup IPopup { get; }
		DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
		BarManager Manager { get; set; }
		event EventHandler CloseUp;
		event EventHandler Popup;
	}
}
