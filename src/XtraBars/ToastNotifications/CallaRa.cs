/*
 * Declares shared public types for a toolbar and editor library: enums, interfaces and delegate
 * signatures spread over several namespaces, with no executable code and no state. Behaviour comes
 * only from the classes that implement these interfaces, raise these delegates or switch on these
 * enums. Most types carry ComVisible(true), so COM clients can see them; the dashboard and data
 * layout types do not. Enum members have no explicit values except in BarXPColor and
 * FormatConditionRuleChangeType, so the rest count from zero in declaration order. Reordering or
 * inserting members therefore changes the integers that stored values and COM callers depend on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraBars.WinRTLiveTiles;
using DevExpress.XtraDashboardLayout;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.ToastNotifications {
    // Enums

    [ComVisible(true)]
    public enum ToastNotificationDuration {
        /// <summary>
        /// Default is 0 and Long is 1, so a field of this type that is never assigned reads as
        /// Default.
        /// </summary>
        Default,
        Long
    }

    [ComVisible(true)]
    public enum ToastNotificationType {
        Simple,
        Generic
    }

    // Interfaces

    [ComVisible(true)]
    public interface IToastNotificationProperties : DevExpress.Utils.Base.IBaseProperties, DevExpress.Utils.Base.IBaseObject, IDisposable, DevExpress.Utils.Base.IPropertiesProvider, DevExpress.Utils.Base.ISupportBatchUpdate {
        /// <summary>
        /// Implementers must also supply the members of every inherited base interface, including
        /// Dispose from IDisposable and the batch-update members from ISupportBatchUpdate.
        /// </summary>
        ToastNotificationTemplate Template { get; set; }
        ToastNotificationDuration Duration { get; set; }
        ToastNotificationSound Sound { get; set; }
        object ID { get; set; }
        Image Image { get; set; }
        /// <summary>
        /// Images come in pairs of an Image object and a path string, here and for AppLogoImage and
        /// HeroImage.
        /// </summary>
        string ImagePath { get; set; }
        Image AppLogoImage { get; set; }
        string AppLogoImagePath { get; set; }
        AppLogoCrop AppLogoImageCrop { get; set; }
        Image HeroImage { get; set; }
        string HeroImagePath { get; set; }
        string Header { get; set; }
        string Body { get; set; }
        string Body2 { get; set; }
        string AttributionText { get; set; }
        /// <summary>
        /// The type is nullable, so callers must handle null rather than assume a DateTimeOffset
        /// value.
        /// </summary>
        DateTimeOffset? DisplayTimestamp { get; set; }
        /// <summary>
        /// These six Has flags are get-only, one for each image or path property, so callers cannot
        /// set them and implementers decide how each one is computed.
        /// </summary>
        bool HasImage { get; }
        bool HasImagePath { get; }
        bool HasAppLogoImage { get; }
        bool HasAppLogoImagePath { get; }
        bool HasHeroImage { get; }
        bool HasHeroImagePath { get; }
    }
}

namespace DevExpress.XtraBars.Utils {
    [ComVisible(true)]
    public interface IBarCommandSupports {
        /// <summary>
        /// Get-only, so code holding only this interface can read the context but cannot replace
        /// it.
        /// </summary>
        BarCommandContextBase CommandContext { get; }
    }

    [ComVisible(true)]
    public interface IDockableObject {
        /// <summary>
        /// FloatMousePosition and FloatLocation can be set, but FloatSize and DockedSize are
        /// get-only, so a caller changes the floating position and not the sizes.
        /// </summary>
        Point FloatMousePosition { get; set; }
        Point FloatLocation { get; set; }
        Size FloatSize { get; }
        Size DockedSize { get; }
        bool IsDragging { get; set; }
        bool IsVisible { get; set; }
        XtraBars.Controls.CustomControl BarControl { get; set; }
        BarDockControl DockControl { get; }
        BarDockStyle DockStyle { get; set; }

        /// <summary>
        /// Takes a candidate dock control and returns a bool.
        /// </summary>
        bool CanDock(BarDockControl dockControl);

        bool UseWholeRow { get; }

        void VisibleChanged();

        BarDockInfo DockInfo { get; set; }

        void ApplyDocking(BarDockInfo dockInfo);

        /// <summary>
        /// CalcSize takes a width and returns a full Size, while CalcMinSize takes no argument.
        /// </summary>
        Size CalcSize(int width);
        Size CalcMinSize();
        Rectangle Bounds { get; set; }
        void SetVisible(bool visible);
    }

    [ComVisible(true)]
    public interface IRibbonDesignerForm {
        bool IsDesignerForm { get; }
    }
}

namespace DevExpress.XtraBars.ViewInfo {
    // Enums

    [ComVisible(true)]
    public enum BarAppearance {
        /// <summary>
        /// Values run from 0 to 17: Bar through BarDisabled are 0 to 3, MainMenu 4 to 7, StatusBar
        /// 8 to 11, Dock 12, BarNoBorder 13 to 16 and FloatingBar 17. Each family lists its states
        /// in the order plain, Hovered, Pressed, Disabled.
        /// </summary>
        Bar,
        BarHovered,
        BarPressed,
        BarDisabled,
        MainMenu,
        MainMenuHovered,
        MainMenuPressed,
        MainMenuDisabled,
        StatusBar,
        StatusBarHovered,
        StatusBarPressed,
        StatusBarDisabled,
        Dock,

        BarNoBorder,
        BarNoBorderHovered,
        BarNoBorderPressed,
        BarNoBorderDisabled,
        FloatingBar
    }

    [ComVisible(true)]
    public enum BarColor {
        FloatingBarBorderColor,
        LinkBorderColor,
        SubMenuSeparatorColor,
        LinkHighlightBackColor,
        LinkHighlightBorderColor,
        LinkPressedBackColor,
        LinkForeColor,
        LinkDisabledForeColor,
        LinkCheckedBackColor,
        LinkCheckedPressedBackColor,
        TabBackColor,
        SubMenuEmptyBorderColor,
        DesignTimeSelectColor,
        InStatusBarLinkCheckedForeColor
    }

    [ComVisible(true)]
    public enum BarIndent {
        Left,
        Right,
        Top,
        Bottom,

        DragBorder,
        SizeGrip
    }

    [ComVisible(true)]
    public enum BarLinkDrawMode {
        Horizontal,
        Vertical,
        InMenu,
        InMenuLarge,
        InMenuLargeWithText,
        InRadialMenu,
        InMenuGallery,
        /// <summary>
        /// Default is the last member, value 7, so an unassigned BarLinkDrawMode reads as
        /// Horizontal (0), not as Default.
        /// </summary>
        Default,
    }

    [ComVisible(true)]
    public delegate void BarLinkGetValueEventHandler(object sender, BarLinkGetValueEventArgs e);

    [ComVisible(true)]
    public enum BarLinkNavigation {
        First,
        Up,
        Down,
        Last,
        Left,
        Right,
        PageUp,
        PageDown
    }

    [ComVisible(true)]
    public enum BarLinkSelectionType {
        /// <summary>
        /// Pressed is 0 and DropMarked is 3; the trailing comma after DropMarked adds no member.
        /// </summary>
        Pressed,
        Highlighted,
        CustomizeSelected,
        DropMarked,
    }

    [ComVisible(true)]
    public enum BarXPColor {
        /// <summary>
        /// Numbering starts at 100, so ToolbarEdgeHighlight is 101, MainMenuContainerLinkBackColor
        /// 102 and MainMenuContainerLinkForeColor 103. default(BarXPColor) is 0, which matches no
        /// named member.
        /// </summary>
        ToolbarEdgeShadow = 100,
        ToolbarEdgeHighlight,
        MainMenuContainerLinkBackColor,
        MainMenuContainerLinkForeColor
    }

    // Interfaces

    [ComVisible(true)]
    public interface IBarPopupCollectionOwner {
        /// <summary>
        /// Takes no arguments, so an implementer learns only that a change happened and not what
        /// changed.
        /// </summary>
        void OnCollectionChanged();
    }

    [ComVisible(true)]
    public enum LinkDropTargetEnum {
        /// <summary>
        /// None is 0, so an unassigned value reads as None; the same holds for LinkHitTest and
        /// RectInfoType.
        /// </summary>
        None,
        Before,
        After
    }

    [ComVisible(true)]
    public enum LinkHitTest {
        None,
        LeftEdge,
        RightEdge,
        Body
    }

    [ComVisible(true)]
    public enum LinkViewInfoRange {
        Current,
        Prev,
        Next
    }

    [ComVisible(true)]
    public enum MarkArrowDirection {
        Left,
        Right,
        Down,
        Up
    }

    [ComVisible(true)]
    public enum RectInfoType {
        None,
        SubMenuSeparator,
        HorzSeparator,
        VertSeparator,
        BackGround
    }
}

namespace DevExpress.XtraBars.WinRTLiveTiles {
    // Enums

    [ComVisible(true)]
    public enum BadgeGlyphTypes
    {
        /// <summary>
        /// Member names are lowercase except newMessage, and Enum.ToString returns them exactly as
        /// written here, for example "newMessage". none is 0.
        /// </summary>
        none,
        activity,
        alert,
        available,
        away,
        busy,
        newMessage,
        paused,
        playing,
        unavailable,
        error,
        attention
    }

    [ComVisible(true)]
    public interface IWinRTLiveTileManagerDesignerMethods
    {
        /// <summary>
        /// Changing uses CancelEventHandler, whose CancelEventArgs has a settable Cancel flag,
        /// while Changed carries plain EventArgs. RaiseEvent takes a bool that selects between the
        /// two, but the interface does not fix which value raises which event.
        /// </summary>
        event EventHandler Changed;
        event CancelEventHandler Changing;
        void RaiseEvent(bool isChanging);
    }

    [ComVisible(true)]
    public enum SquareTileTypes
    {
        /// <summary>
        /// Ten members with values 0 to 9, TileSquareBlock first.
        /// </summary>
        TileSquareBlock,
        TileSquareText01, 
        TileSquareText02,
        TileSquareText03,
        TileSquareText04,
        TileSquareImage,
        TileSquarePeekImageAndText01,
        TileSquarePeekImageAndText02,
        TileSquarePeekImageAndText03,
        TileSquarePeekImageAndText04
    }

    [ComVisible(true)]
    public enum UpdateTileResult
    {
        /// <summary>
        /// OK is 0, so a result field that is never assigned reads as success; the three error
        /// members are 1 to 3.
        /// </summary>
        OK,
        OSVersionError,
        TileNotPinnedError,
        InvalidBadgeError
    }

    [ComVisible(true)]
    public enum WideTileTypes
    {
        /// <summary>
        /// Thirty-six members with values 0 to 35, from TileWideText01 to TileWidePeekImage06.
        /// </summary>
        TileWideText01,
        TileWideText02,
        TileWideText03,
        TileWideText04,
        TileWideText05,
        TileWideText06,
        TileWideText07,
        TileWideText08,
        TileWideText09,
        TileWideText10,
        TileWideText11,
        TileWideImage,
        TileWideImageCollection,
        TileWideImageAndText01,
        TileWideImageAndText02,
        TileWideBlockAndText01,
        TileWideBlockAndText02,
        TileWideSmallImageAndText01,
        TileWideSmallImageAndText02,
        TileWideSmallImageAndText03,
        TileWideSmallImageAndText04,
        TileWideSmallImageAndText05,
        TileWidePeekImageCollection01,
        TileWidePeekImageCollection02,
        TileWidePeekImageCollection03,
        TileWidePeekImageCollection04,
        TileWidePeekImageCollection05,
        TileWidePeekImageCollection06,
        TileWidePeekImageAndText01,
        TileWidePeekImageAndText02,
        TileWidePeekImage01,
        TileWidePeekImage02,
        TileWidePeekImage03,
        TileWidePeekImage04,
        TileWidePeekImage05,
        TileWidePeekImage06
    }
}

namespace DevExpress.XtraDashboardLayout {
    // Enumerators

    public enum AdornerWindowHandlerStates {
        /// <summary>
        /// Normal is 2, so an unassigned value of this type reads as Dragging (0), not Normal.
        /// </summary>
        Dragging,
        Sizing,
        Normal,
        LostFocus
    }

    public enum CrosshairGroupingTypes {
        /// <summary>
        /// NotSet comes last with value 3, so a default-initialized value is GroupHorizontal rather
        /// than NotSet.
        /// </summary>
        GroupHorizontal,
        GroupVertical,
        GroupBoth,
        NotSet
    }

    /// <summary>
    /// This and the types below in this namespace have no ComVisible attribute, unlike the other
    /// namespaces in this file.
    /// </summary>
    public delegate void DashboardLayoutControlItemButtonClickEventHandler(object sender, DashboardLayoutControlItemButtonClickEventArgs e);

    public enum DashboardViewMode {
        LayoutGroup,
        LayoutItem
    }

    public enum ExpandType {
        Left,
        Center,
        Right,
        Single
    }

    // Interfaces

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public interface IDashboardButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton, IDisposable {
        /// <summary>
        /// EditorBrowsable(Never) on the interface hides it from IntelliSense, but it stays public
        /// and usable. Both members are get-only.
        /// </summary>
        bool IsPopupMenuVisible { get; }
        bool CanExecute { get; }
    }

    public interface IDashboardLayoutItemCaption {
        /// <summary>
        /// Takes the UserLookAndFeel to apply; it is the interface's only member.
        /// </summary>
        void UpdateLookAndFeel(UserLookAndFeel lookAndFeel);
    }

    public enum ResizeGlyphTypes {
        Top,
        Bottom,
        Left,
        Right
    }
}

namespace DevExpress.XtraDataLayout {
    // Interfaces

    public interface DataLayoutControlDesignerMethods {
        /// <summary>
        /// Two overloads: one takes no input, the other takes an explicit property descriptor
        /// collection, passed as a non-generic ICollection.
        /// </summary>
        System.Collections.ICollection GetFieldsList();
        System.Collections.ICollection GetFieldsList(System.Collections.ICollection propertyDescriptorCollection);
    }

    /// <summary>
    /// The name matches System.Windows.Forms.ScrollEventHandler. Inside this namespace this
    /// declaration takes precedence, but a file that imports both namespaces with using directives
    /// must qualify the name to avoid an ambiguity error.
    /// </summary>
    public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);
}

namespace DevExpress.XtraEditors {
    // Enums

    [ComVisible(true)]
    public enum Alignment {
        /// <summary>
        /// Default is 0 and Near is 1, so an unassigned Alignment is Default and not Near.
        /// </summary>
        Default,
        Near,
        Center,
        Far
    }

    [ComVisible(true)]
    public enum AnimationMode {
        /// <summary>
        /// Default is 0, ahead of the three explicit modes.
        /// </summary>
        Default,
        EnableAll,
        EnableLimited,
        DisableAll
    }

    [ComVisible(true)]
    public delegate void BeginSplitMovingEventHandler(object sender, BeginSplitMovingEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbHiddenNodeDropDownEventHandler(object sender, BreadCrumbHiddenNodeDropDownEventArgs e);

    [ComVisible(true)]
    public enum BreadCrumbMode {
        Edit,
        Select
    }

    [ComVisible(true)]
    public delegate void BreadCrumbNewNodeAddingEventHandler(object sender, BreadCrumbNewNodeAddingEventArgs e);

    [ComVisible(true)]
    public enum BreadCrumbNodeChangeType {
        NodeChanged,
        Reset,
        NodeAdded,
        NodeDeleted,
    }

    [ComVisible(true)]
    public delegate void BreadCrumbNodeChangedEventHandler(object sender, BreadCrumbNodeChangedEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbNodeClickEventHandler(object sender, BreadCrumbNodeClickEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbPathChangedEventHandler(object sender, BreadCrumbPathChangedEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbPathRejectedEventHandler(object sender, BreadCrumbPathRejectedEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbQueryChildNodesEventHandler(object sender, BreadCrumbQueryChildNodesEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbSelectedNodeChangedEventHandler(object sender, BreadCrumbSelectedNodeChangedEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbShowUserActionMenuEventHandler(object sender, BreadCrumbShowUserActionMenuEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbShownNodeDropDownEventHandler(object sender, BreadCrumbShownNodeDropDownEventArgs e);

    [ComVisible(true)]
    public delegate void BreadCrumbValidatePathEventHandler(object sender, BreadCrumbValidatePathEventArgs e);

    [ComVisible(true)]
    public enum BreadCrumbValidatePathResult {
        CreateNodes,
        Cancel
    }

    [ComVisible(true)]
    public enum BreadCrumbValidationResult {
        Match,
        PartialMatch,
        NotMatch,
        Overflow
    }

    [ComVisible(true)]
    public enum ChangedBoundType {
        None,
        Minimum,
        Maximum,
        Both
    }

    [ComVisible(true)]
    public enum CheckMode {
        Multiple,
        Single,
    }

    /// <summary>
    /// The parameter is named range instead of e, so handlers that use named arguments must use
    /// that name.
    /// </summary>
    [ComVisible(true)]
    public delegate void ClientRangeChangedEventHandler(object sender, RangeControlClientRangeEventArgs range);

    [ComVisible(true)]
    public enum ColorTooltipFormat {
        Argb,
        Hex,
    }

    [ComVisible(true)]
    public enum ColumnAutoFilterMode {
        Default,
        Value,
        Text
    }

    [ComVisible(true)]
    public enum ColumnFilterPopupMode {
        Default,
        Excel,
        Classic
    }

    [ComVisible(true)]
    public enum ContextImageAlignment {
        Near,
        Far
    }

    [ComVisible(true)]
    public delegate void ConvertCheckValueEventHandler(object sender, ConvertCheckValueEventArgs e);

    [ComVisible(true)]
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);

    [ComVisible(true)]
    public delegate void CustomItemTemplateEventHandler(object sender, CustomItemTemplateEventArgs e);

    [ComVisible(true)]
    public delegate void CustomizeTemplatedItemEventHandler(object sender, CustomizeTemplatedItemEventArgs e);

    [ComVisible(true)]
    public enum DateTimeCulture {
        CurrentCulture,
        CurrentUICulture
    }

    [ComVisible(true)]
    public enum DragScrollThumbBeyondControlMode {
        /// <summary>
        /// Default is 0; the two explicit modes are 1 and 2.
        /// </summary>
        Default,
        RestoreThumbPosition,
        KeepThumbAtTerminalPosition
    }

    [ComVisible(true)]
    public enum DropDownArrowStyle {
        Default,
        SplitButton,
        Hide,
        Show
    }

    [ComVisible(true)]
    public enum ExpressionEditorMode {
        Default,
        Standard,
        AutoComplete
    }

    [ComVisible(true)]
    public delegate void FilterActiveEditorValidatingEventHandler(object sender, FilterActiveEditorValidatingEventArgs e);

    [ComVisible(true)]
    public enum FilterChangedAction {
        /// <summary>
        /// RebuildWholeTree is 0, so an unassigned FilterChangedAction reads as a full rebuild.
        /// </summary>
        RebuildWholeTree,
        FilterStringChanged,
        ValueChanged,
        FieldNameChange,
        OperationChanged,
        GroupTypeChanged,
        RemoveNode,
        AddNode,
        ClearAll,
        AggregateOperationChanged,
        AggregatePropertyChanged,
    }

    [ComVisible(true)]
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    [ComVisible(true)]
    public enum FilterControlAllowAggregateEditing {
        No,
        Aggregate,
        AggregateWithCondition
    }

    [ComVisible(true)]
    public enum FilterEditorViewMode {
        /// <summary>
        /// Four view modes: VisualAndText and TextAndVisual are separate values, 2 and 3, not a
        /// flag combination.
        /// </summary>
        Text,
        Visual,
        VisualAndText,
        TextAndVisual
    }

    [ComVisible(true)]
    public delegate void FilterTextChangedEventHandler(object sender, FilterTextChangedEventArgs e);

    [ComVisible(true)]
    public enum FixedPanelAlignment {
        Default,
        Near,
        Far
    }

    [ComVisible(true)]
    public enum FormBorderEffect {
        None,
        Default,
        Shadow,
        Glow
    }

    [ComVisible(true)]
    public enum FormShowMode {
        Default,
        AfterInitialization
    }

    [ComVisible(true)]
    public enum FormatConditionAboveBelowType {
        Above,
        Below,
        EqualOrAbove,
        EqualOrBelow,
    }

    [ComVisible(true)]
    public enum FormatConditionAutomaticType {
        Default,
        ValueBased,
        ZeroBased,
    }

    [ComVisible(true)]
    public enum FormatConditionComparisonType {
        Greater,
        GreaterOrEqual
    }

    [Flags]
    [ComVisible(true)]
    public enum FormatConditionRuleChangeType {
        /// <summary>
        /// Flags enum: UI is 1, Data is 2 and All is 3. Test members bitwise, because a value of
        /// All makes both (value &amp; UI) != 0 and (value &amp; Data) != 0 true.
        /// </summary>
        None = 0,
        UI = 1,
        Data = 2,
        All = UI | Data
    }

    [ComVisible(true)]
    public enum FormatConditionTopBottomType {
        /// <summary>
        /// Top is 0 and Bottom is 1; FormatConditionComparisonType and
        /// FormatConditionUniqueDuplicateType also have two members numbered 0 and 1.
        /// </summary>
        Top,
        Bottom
    }

    [ComVisible(true)]
    public enum FormatConditionUniqueDuplicateType {
        Unique,
        Duplicate,
    }

    [ComVisible(true)]
    public enum FormatConditionValueType {
        /// <summary>
        /// Automatic is 2; Number, at 0, is the default.
        /// </summary>
        Number,
        Percent,
        Automatic,
    }

    [ComVisible(true)]
    public delegate void GroupCaptionCustomDrawEventHandler(object sender, GroupCaptionCustomDrawEventArgs e);

    [ComVisible(true)]
    public enum HighlightStyle {
        Default,
        Standard,
        Skinned,
    }

    [ComVisible(true)]
    public enum HotTrackSelectMode {
        /// <summary>
        /// SelectItemOnHotTrack is 0, so an unassigned mode selects on hot-track.
        /// </summary>
        SelectItemOnHotTrack,
        SelectItemOnClick,
        SelectItemOnHotTrackEx
    }

    // Interfaces

    [ComVisible(true)]
    public interface IAutoFilterParseResult<TColumn>
        where TColumn : class {
        /// <summary>
        /// TColumn is constrained to reference types, so Column may be null, for example in a
        /// result whose IsValid is false.
        /// </summary>
        TColumn Column { get; }
        ColumnAutoFilterCondition Condition { get; }
        object Value { get; }
        bool IsValid { get; }
    }

    [ComVisible(true)]
    public interface IAutoFilterParser<TColumn>
        where TColumn : class {
        /// <summary>
        /// Parse turns a CriteriaOperator into a column, condition and value, and CreateFilter
        /// builds a CriteriaOperator from those pieces. CreateFilter also takes the value as text
        /// in textValue.
        /// </summary>
        IAutoFilterParseResult<TColumn> Parse(DevExpress.Data.Filtering.CriteriaOperator criteria);
        DevExpress.Data.Filtering.CriteriaOperator CreateFilter(TColumn column, ColumnAutoFilterCondition condition, object value, string textValue);
    }

    [ComVisible(true)]
    public interface ICustomDrawNonClientArea {
        bool IsCustomDrawNonClientArea { get; }
    }

    [ComVisible(true)]
    public interface IDXDropDownControlOwner {
        DevExpress.Utils.Menu.IDXDropDownControl DropDownControl { get; set; }
    }

    /// <summary>
    /// No access modifier, so this interface is internal to the assembly and not visible to COM,
    /// unlike the public interfaces around it. The same applies to IGetNavigatableControl below.
    /// </summary>
    interface IDataNavigatorOwner {
        System.Windows.Forms.CurrencyManager CurrencyManager { get; }
    }

    [ComVisible(true)]
    public interface IFilterControlGetModel {
        XtraEditors.Filtering.FilterTreeNodeModel Model { get; }
    }

    interface IGetNavigatableControl {
        INavigatableControl Control { get; }
    }

    [ComVisible(true)]
    public interface IGlassForm {
        bool IsGlassForm { get; }
    }

    [ComVisible(true)]
    public interface IItemCalculator {
        /// <summary>
        /// Calculate gets a GraphicsInfo, while IItemPainter.Draw gets a GraphicsCache, and both
        /// methods receive a PickItemInfo. The interfaces do not say whether they share the same
        /// PickItemInfo instance.
        /// </summary>
        void Calculate(DevExpress.Utils.Drawing.GraphicsInfo gInfo, PickItemInfo info, object itemData);
    }

    [ComVisible(true)]
    public interface IItemPainter {
        /// <summary>
        /// Besides the cache and the PickItemInfo, Draw takes an IPickItemsContainerDrawInfo that
        /// describes the container being drawn.
        /// </summary>
        void Draw(DevExpress.Utils.Drawing.GraphicsCache cache, PickItemInfo info, IPickItemsContainerDrawInfo drawInfo);
    }
}
