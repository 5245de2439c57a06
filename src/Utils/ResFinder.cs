/*
 * Gathers shared enums, one small struct and COM-visible interfaces for controls. They cover
 * tooltip, alignment and wrapping options, drag-and-drop clients, page navigation, DPI-scaling
 * notifications, search and find panels, context items and resizable navigation. None of it
 * carries logic: implementers supply behavior, and several pairs reference each other, such as a
 * pager and its navigation client or a scaling source and its observers. Most enums put Default
 * first, so a zero-initialized field of those types reads as Default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.Utils {
	using System.Runtime.InteropServices;
    #region Enums
	/// <summary>
	/// Up is zero, so an unset RoundMode means Up.
	/// </summary>
	[ComVisible(true)]
	public enum RoundMode { Up, Down }
	/// <summary>
	/// The resource-finder attribute ties this enum to DevExpress.Data.ResFinder, and
	/// EnumTypeConverter converts its values to and from text. Default is zero.
	/// </summary>
	[ComVisible(true)]
	[DevExpress.Utils.Design.ResourceFinder(typeof(DevExpress.Data.ResFinder))]
	[TypeConverter(typeof(DevExpress.Utils.Design.EnumTypeConverter))]
	public enum WordWrap { Default, NoWrap, Wrap }
	/// <summary>
	/// Uses the same attribute pair as WordWrap. Default is zero, and Top, Center and Bottom are 1
	/// to 3.
	/// </summary>
	[ComVisible(true)]
	[DevExpress.Utils.Design.ResourceFinder(typeof(DevExpress.Data.ResFinder))]
	[TypeConverter(typeof(DevExpress.Utils.Design.EnumTypeConverter))]
	public enum VertAlignment { Default, Top, Center, Bottom }
	[ComVisible(true)]
	public enum ToolTipType { Default, Standard, SuperTip }
	[ComVisible(true)]
	public enum ToolTipStyle { Default, WindowsXP, Windows7 }
	/// <summary>
	/// Unlike its neighbors, Default comes last here (value 2). Zero is Disabled, so an
	/// uninitialized XPThemeSupport field is Disabled, not Default.
	/// </summary>
	[ComVisible(true)]
	public enum XPThemeSupport { Disabled, Enabled, Default }
	[ComVisible(true)]
	public enum ToolTipImageAlignment { Default, Left, Right }
	[ComVisible(true)]
	public enum ToolTipIconSize { Large, Small }
	[ComVisible(true)]
	public enum ToolTipAnchor { Default, Cursor, Object }
	internal enum SuperToolTipItemType { Item, Title, Separator }
	/// <summary>
	/// Unrestricted is zero, so a zero-initialized level is Unrestricted.
	/// </summary>
	[ComVisible(true)]
	public enum UrlAccessSecurityLevel { Unrestricted, FilesFromBaseDirectory, WebUrlsOnly, Custom }
	/// <summary>
	/// The numbers are written out, so each member keeps its value even if members are reordered.
	/// None is 4, not 0, so a zero-initialized field means Expand.
	/// </summary>
	[ComVisible(true)]
	public enum ImageContentAnimationType {
		Expand = 0,
		SegmentedFade = 1,
		Slide = 2,
		Push = 3,
		None = 4
	}
	/// <summary>
	/// Default is zero, and the four sides follow as 1 to 4.
	/// </summary>
	[ComVisible(true)]
	public enum Locations {
		Default,
		Left,
		Right,
		Top,
		Bottom,
	}
	/// <summary>
	/// Internal hit-test results for a track bar's context buttons. None is zero, so a fresh value
	/// reports no hit.
	/// </summary>
	internal enum TrackBarContextButtonHitTest {
		None,
		ZoomInButton,
		ZoomOutButton,
		Thumb,
		TrackLine,
	}
	#endregion
	#region Classes
	#region ToolTipController
	/// <summary>
	/// ComVisible(false) keeps this interface out of COM, unlike the types around it. GetObjectInfo
	/// maps a point to tooltip info, and ShowToolTips is the client's on/off flag.
	/// </summary>
	[ComVisible(false)]
	public interface IToolTipControlClient {
		ToolTipControlInfo GetObjectInfo(Point point);
		bool ShowToolTips { get; }
	}
	#endregion
	#region WindowCompositionAttributeData
	/// <summary>
	/// C# structs default to sequential layout, so the three fields keep their declared order,
	/// which matters if the struct is passed to native code.
	/// </summary>
	internal struct WindowCompositionAttributeData {
		public WindowCompositionAttribute Attribute;
		public IntPtr Data;
		public int SizeOfData;
	}
	#endregion
	#endregion

    /// <summary>
    /// Receives animation and refresh requests per ImageLoadInfo and supplies its control.
    /// RaiseGetThumbnailImage hands back an args object, while RaiseGetLoadingImage returns an
    /// Image directly.
    /// </summary>
    [ComVisible(true)]
    public interface IAsyncImageLoaderClient {
        void AddAnimation(ImageLoadInfo info);
        void ForceItemRefresh(ImageLoadInfo info);
        ThumbnailImageEventArgs RaiseGetThumbnailImage(ThumbnailImageEventArgs e);
        Image RaiseGetLoadingImage(GetLoadingImageEventArgs e);
        Control Control { get; }
    }
	#region OfficeScroller
	/// <summary>
	/// Start has a form with only the control and a form that adds a screen point. The scroller is
	/// disposable.
	/// </summary>
	[ComVisible(true)]
	public interface IOfficeScroller : IDisposable {
		void Start(Control control);
		void Start(Control control, Point screenPoint);
	}
	#endregion OfficeScroller

	#region IStartDragControllerClient
	/// <summary>
	/// The class constraint makes THitInfo a reference type, so CalcHitInfo may return null.
	/// DoStartDragging accepts a value of the same type CalcHitInfo returns.
	/// </summary>
	[ComVisible(true)]
	public interface IStartDragControllerClient<THitInfo> where THitInfo : class {
		bool IsDraggableElement(Point point);
		THitInfo CalcHitInfo(Point point);
		void DoStartDragging(THitInfo hitInfo);
	}
	#endregion
	#region IXtraDragControllerClient<TDragObject>
	/// <summary>
	/// CalcDragObject returns nothing, so its result must be written into the passed object, which
	/// the class constraint makes a reference. The other three members take that same object.
	/// </summary>
	[ComVisible(true)]
	public interface IXtraDragControllerClient<TDragObject> where TDragObject : class {
		void CalcDragObject(Point point, TDragObject dragObject);
		void GiveFeedback(TDragObject dragObject);
		bool AllowDragDrop(TDragObject dragObject);
		void DoDragDrop(TDragObject dragObject);
	}
    #endregion
	#region Page Navigation Support
	/// <summary>
	/// Pager and client point at each other: this side holds a settable PageNavigationClient, and
	/// ISupportPageNavigation holds a settable Pager.
	/// </summary>
	[ComVisible(true)]
	public interface IPagerControl {
		ISupportPageNavigation PageNavigationClient { get; set; }
		event EventHandler<CustomizePagerItemEventArgs> CustomizePagerItem;
		void Update();
	}
	/// <summary>
	/// CurrentPage is settable, while PageCount is read-only and comes from the implementer.
	/// </summary>
	[ComVisible(true)]
	public interface ISupportPageNavigation {
		IPagerControl Pager { get; set; }
		int CurrentPage { get; set; }
		int PageCount { get; }
	}
	#endregion
	#region IScaleComponentNotification
	[ComVisible(true)]
	public interface IScaleComponentNotification {
		Control Parent { get; }
		SizeF ScaleFactor { get; }
	}
	/// <summary>
	/// Observers receive notifications through the IObserver OnNext, OnError and OnCompleted
	/// methods, and expose the control they belong to.
	/// </summary>
	[ComVisible(true)]
	public interface IScaleComponentNotificationClient : IObserver<IScaleComponentNotification> {
		Control Container { get; }
	}
	/// <summary>
	/// Clients join through IObservable.Subscribe, whose returned IDisposable ends the
	/// subscription. Notify publishes a parent and a scale factor.
	/// </summary>
	[ComVisible(true)]
	public interface IScaleComponentNotificationSource : IObservable<IScaleComponentNotification>, IDisposable {
		void Notify(Control parent, SizeF scaleFactor);
	}
	#endregion
	/// <summary>
	/// The two flags are separate, so a client can use pixel mode on one axis only.
	/// </summary>
	[ComVisible(true)]
	public interface IMouseWheelScrollClient {
		void OnMouseWheel(MouseWheelScrollClientArgs e);
		bool PixelModeHorz { get; }
		bool PixelModeVert { get; }
	}
	#region IComponentLoading
	[ComVisible(true)]
	public interface IComponentLoading {
		bool IsLoading { get; }
	}
	#endregion

	#region ILockService
	/// <summary>
	/// Both checks take the whole component collection at once, so one answer covers the set.
	/// </summary>
	[ComVisible(true)]
	public interface ILockService {
		bool CanChangeComponents(ICollection components);
		bool CanDeleteComponents(ICollection components);
	}
	#endregion ILockService
	#region ISearchControl
	[ComVisible(true)]
	public interface ISearchControl {
		bool Focus();
		void SetFilter(string text);
	}
    #region ISearchControlClient
    /// <summary>
    /// A search client attaches to an ISearchControl, creates its provider, applies SearchInfoBase
    /// filters and reports whether it is attached.
    /// </summary>
    [ComVisible(true)]
    public interface ISearchControlClient {
		void SetSearchControl(ISearchControl searchControl);
		SearchControlProviderBase CreateSearchProvider();
		void ApplyFindFilter(SearchInfoBase searchInfo);
		bool IsAttachedToSearchControl { get; }
	}
	#endregion
    #region ISearchControlColumnsClient
    [ComVisible(true)]
    public interface ISearchControlColumnsClient : ISearchControlClient {
		IEnumerable Columns { get; }
	}
	#endregion
	#region ISearchControlColumnsProvider
	/// <summary>
	/// EditorBrowsable Never hides it from code completion, and Browsable false hides it from the
	/// property grid.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
	[ComVisible(true)]
	public interface ISearchControlColumnsProvider {
		IEnumerable Columns { get; }
	}
	#endregion
	#region ISearchControlCriteriaProvider
	/// <summary>
	/// Hidden the same way. It builds a SearchInfoBase from query parameters and is disposable.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	[ComVisible(true)]
	public interface ISearchControlCriteriaProvider : IDisposable {
		SearchInfoBase GetCriteriaInfo(SearchControlQueryParamsEventArgs args);
	}
	#endregion
	#endregion
	#region ISkinElementDataProvider
	[ComVisible(true)]
	public interface ISkinElementDataProvider {
		DevExpress.Skins.SkinProductId ProductId { get; }
		string ElementName { get; }
	}
	#endregion

    // ContextItems        
    [ComVisible(true)]
    public interface IContextItemCollectionOptionsOwner {
        /// <summary>
        /// Receives the property name together with its old and new values for one option change.
        /// </summary>
        void OnOptionsChanged(string propertyName, object oldValue, object newValue);
        int ChangeIndex { get; set; }
        ContextAnimationType AnimationType { get; }
    }

    /// <summary>
    /// Collects what context items need from their host: display, activation and draw bounds,
    /// redraw and update calls, per-button glyph and caption alignment and indent, and the raise
    /// methods for customize, click and tooltip events.
    /// </summary>
    [ComVisible(true)]
    public interface ISupportContextItems {
        ContextItemCollection ContextItems { get; }
        ContextItemCollectionOptions Options { get; }
        Rectangle DisplayBounds { get; }
        Rectangle ActivationBounds { get; }
        Rectangle DrawBounds { get; }
        void Redraw();
        void Redraw(Rectangle rect);
        void Update();
        Control Control { get; }
        UserLookAndFeel LookAndFeel { get; }
        DevExpress.Utils.Drawing.ItemLocation GetGlyphLocation(ContextButton btn);
        DevExpress.Utils.Drawing.ItemHorizontalAlignment GetGlyphHorizontalAlignment(ContextButton btn);
        DevExpress.Utils.Drawing.ItemVerticalAlignment GetGlyphVerticalAlignment(ContextButton btn);
        DevExpress.Utils.Drawing.ItemHorizontalAlignment GetCaptionHorizontalAlignment(ContextButton btn);
        DevExpress.Utils.Drawing.ItemVerticalAlignment GetCaptionVerticalAlignment(ContextButton btn);
        int GetGlyphToCaptionIndent(ContextButton btn);
        bool CloneItems { get; }
        void RaiseCustomizeContextItem(ContextItem item);
        void RaiseContextItemClick(ContextItemClickEventArgs e);
        void RaiseCustomContextButtonToolTip(ContextButtonToolTipEventArgs e);
        bool DesignMode { get; }
        bool ShowOutsideDisplayBounds { get; }
    }

    [ComVisible(true)]
    public interface ISupportContextItemsCursor {
        void SetCursor(Cursor cursor);
    }

    /// <summary>
    /// Adds OnBeforeShow, which takes the show args, to the basic tooltip client.
    /// </summary>
    [ComVisible(true)]
    public interface IToolTipControlClientEx : IToolTipControlClient {
        void OnBeforeShow(ToolTipControllerShowEventArgs e);
    }

	#region IFocusablePopupForm

	[ComVisible(true)]
	public interface IFocusablePopupForm {
		bool AllowFocus { get; }
	}
	#endregion
	#region ISupportObjectChanged
	[ComVisible(true)]
	public interface ISupportObjectChanged {
		event EventHandler Changed;
	}
	#endregion
	#region ISupportObjectChanging
	/// <summary>
	/// Changing uses CancelEventHandler, so a handler can set Cancel, while Changed uses a plain
	/// EventHandler.
	/// </summary>
	[ComVisible(true)]
	public interface ISupportObjectChanging {
		event System.ComponentModel.CancelEventHandler Changing;
	}
	#endregion
	#region IConvertToInt
	/// <summary>
	/// T must be a value type. ToInt and FromInt convert between it and an int in both directions.
	/// </summary>
	[ComVisible(true)]
	public interface IConvertToInt<T> where T : struct {
		int ToInt();
		T FromInt(int value);
	}
	#endregion
	#region IFindPanel
	/// <summary>
	/// SaveProperties returns an opaque object that RestoreProperties accepts back, so callers keep
	/// it without knowing its type.
	/// </summary>
	[ComVisible(true)]
	public interface IFindPanel {
		bool ContainsFocus { get; }
		bool AllowAutoApply { get; set; }
		object SaveProperties();
		void RestoreProperties(object properties);
		void SetFilterText(string text);
		void FocusFindEditor();
		int Height { get; }
		int Width { get; }
		Rectangle Bounds { get; set; }
		bool Visible { get; set; }
		void UpdateButtons();
		DevExpress.XtraEditors.SimpleButton FindButton { get; }
		DevExpress.XtraEditors.SimpleButton ClearButton { get; }
		DevExpress.XtraEditors.SimpleButton CloseButton { get; }
		DevExpress.XtraEditors.MRUEdit FindEdit { get; }
	}
	#endregion
	#region IImageAnimationProviderListener
	/// <summary>
	/// Supplies what an image animation provider reads from a listener: the image and its bounds,
	/// the owner and animated controls, and design-mode and can-animate flags.
	/// </summary>
	[ComVisible(true)]
	public interface IImageAnimationProviderListener {
		Image Image { get; }
		Control OwnerControl { get; }
		Control AnimatedControl { get; }
		Rectangle ImageBounds { get; }
		bool IsDesignMode { get; }
		bool CanAnimate { get; }
	}
	#endregion
	#region ILogicalOwner
	[ComVisible(true)]
	public interface ILogicalOwner {
		IEnumerable<Component> GetLogicalChildren();
	}
	#endregion
	#region IResizableNavigationControl
	/// <summary>
	/// Exposes the handle, layout state and size limits a resizing helper needs. DrawNCArea
	/// receives a window handle and a message.
	/// </summary>
	[ComVisible(true)]
	public interface IResizableNavigationControl {
		bool IsHandleCreated { get; }
		IntPtr Handle { get; }
		bool IsRightToLeftLayout { get; }
		Control Parent { get; }
		DockStyle Dock { get; }
		Padding ContentMargin { get; }
		void DrawNCArea(IntPtr handle, Message m);
		Rectangle HorzSplitterRect { get; }
		bool Expanded { get; set; }
		bool ShouldUpdatePosition { get; }
		int GetCollapsedWidth();
		void OnEndResizing();
		Size MinimumSize { get; set; }
		Size MaximumSize { get; set; }
		bool SuppressUpdateSize { get; }
	}
	#endregion
	#region ISupportsHighDPI
	[ComVisible(true)]
	public interface ISupportsHighDPI {
		int[] GetSupportedDPIList();
	}
	#endregion
	#region ISupportsListArrange
	[ComVisible(true)]
	public interface ISupportsListArrange {
		void Arrange();
	}
	#endregion
	#region IVector
	/// <summary>
	/// A minimal indexed list with a count and a read-write indexer.
	/// </summary>
	[ComVisible(true)]
	public interface IVector<T> {
		int Count { get; }
		T this[int index] { get; set; }
	}
	#endregion
}
