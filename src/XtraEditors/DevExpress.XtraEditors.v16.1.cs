/*
 * Declares the public enumerations, event-handler delegates and interfaces that the editor
 * controls in these namespaces use for layout options, hit-test results, drawing parts and event
 * signatures. The types hold no state and run no code of their own. An enum value or delegate
 * instance only carries a choice or a callback between a control and its caller. The interfaces
 * fix the members that a button panel's buttons, owner, handler and view info must provide. Every
 * public type is marked ComVisible, and every enum member has an explicit number, so callers store
 * and compare the numbers rather than the order of declaration.
 */
namespace DevExpress.XtraEditors {

    /// <summary>
    /// Code compiled against an enum embeds each member's number, so changing a value here changes
    /// the meaning of existing binaries and stored numeric settings, while renaming a member does
    /// not. Default is 0, so an unassigned field of this type reads as Default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RadioGroupItemsLayout {
        Default = 0,
        Column = 1,
        Flow = 2,
    }
    /// <summary>
    /// Justify is 1 here and also 1 in RadioItemVertAlignment, but the two are distinct types, so
    /// one must be cast explicitly before it can be used as the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RadioItemHorzAlignment {
        Near = 0,
        Justify = 1,
        Center = 2,
        Far = 3,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RadioItemVertAlignment {
        Top = 0,
        Justify = 1,
    }
    
    /// <summary>
    /// Handlers get the raising object as sender and the range in a RangeControlRangeEventArgs.
    /// Like every delegate here it returns void, so a handler can only pass a result back through
    /// its argument object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void RangeChangedEventHandler(object sender, RangeControlRangeEventArgs range);
    /// <summary>
    /// Values rise with the unit's length from Millisecond 0 to Month 6, and then Year is 8. No
    /// member has the value 7, so a cast of 7 gives an unnamed value: Enum.IsDefined returns false
    /// for it and ToString returns "7".
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RangeControlDateTimeGridAlignment {
        Millisecond = 0,
        Second = 1,
        Minute = 2,
        Hour = 3,
        Day = 4,
        Week = 5,
        Month = 6,
        Year = 8,
    }
    /// <summary>
    /// None is 0, so a default-initialized hit result means nothing was hit. Several names recur in
    /// RangeControlParts with other numbers, for example MinRangeThumb is 1 here and 2 there, so a
    /// value must be mapped by name, not cast.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RangeControlHitTest {
        None = 0,
        MinRangeThumb = 1,
        MaxRangeThumb = 2,
        RangeBox = 3,
        ScrollBarThumb = 4,
        ViewPort = 5,
        ScrollBarArea = 6,
        LeftScaleThumb = 7,
        RightScaleThumb = 8,
        RangeIndicator = 9,
        Client = 10,
    }
    /// <summary>
    /// Nineteen members are numbered 0 through 18 with no gaps, so a cast from any int in that
    /// range gives a named part. ScrollBarThumb is 14 here but 4 in RangeControlHitTest.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RangeControlParts {
        ScrollArea = 0,
        Range = 1,
        MinRangeThumb = 2,
        MaxRangeThumb = 3,
        MinRangeFlag = 4,
        MaxRangeFlag = 5,
        MinRangeFlagLine = 6,
        MaxRangeFlagLine = 7,
        MinFlagText = 8,
        MaxFlagText = 9,
        Ruler = 10,
        LeftOutOfRangeArea = 11,
        RightOutOfRangeArea = 12,
        ScrollBarArea = 13,
        ScrollBarThumb = 14,
        RangeIndicatorBounds = 15,
        SelectionBounds = 16,
        LeftScaleThumbBounds = 17,
        RightScaleThumbBounds = 18,
    }
    /// <summary>
    /// This enum is not marked Flags, so ThumbAndFlag (2) is a value of its own and not the bitwise
    /// union of Thumb 0 and Flag 1. Code that tests for both must compare against ThumbAndFlag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RangeControlSelectionType {
        Thumb = 0,
        Flag = 1,
        ThumbAndFlag = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RangeControlValidationType {
        Range = 0,
        Selection = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RatingItemFillPrecision {
        Full = 0,
        Half = 1,
        Exact = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ScrollBarDrawMode {
        Desktop = 0,
        Combined = 1,
        TouchMode = 2,
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ScrollBarType {
        Horizontal = 0,
        Vertical = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ScrollNotifyAction {
        MouseMove = 0,
        Hide = 1,
        Resize = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ScrollOrientation {
        HorizontalScroll = 0,
        VerticalScroll = 1,
    }
    /// <summary>
    /// Desktop is 1 here but 0 in ScrollBarDrawMode, and Touch 2 equals TouchMode 2 only by number,
    /// so convert between the two enums by name rather than by cast.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ScrollUIMode {
        Default = 0,
        Desktop = 1,
        Touch = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum SettingsCompatibilityMode {
        v16 = 0,
        v17_1 = 1,
        v17_2 = 2,
        Latest = 3,
    }
    /// <summary>
    /// This is a three-state option rather than a bool. Default 0 is what a fresh field holds,
    /// while True 1 and False 2 are explicit choices. A check such as value != ShowArrows.False
    /// therefore also accepts Default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ShowArrows {
        Default = 0,
        True = 1,
        False = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void ShowDropDownControlEventHandler(object sender, ShowDropDownControlEventArgs e);
    /// <summary>
    /// RGBModel is 1 and HSBModel is 2 here, while ColorModel in the ColorPick.Picker namespace
    /// uses RGB 0 and HSB 1. A direct cast of ColorModel.RGB to this type would give All.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ShowTabs {
        All = 0,
        RGBModel = 1,
        HSBModel = 2,
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SmartTagUpdateEventHandler(object sender, TileControlSmartTagEventArgs e);
    /// <summary>
    /// SplitCollapsePanel and SplitFixedPanel use the same numbers: None 0, Panel1 1, Panel2 2.
    /// SplitPanelVisibility puts Both at 0, so a zero there means both panels rather than none.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum SplitCollapsePanel {
        None = 0,
        Panel1 = 1,
        Panel2 = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum SplitFixedPanel {
        None = 0,
        Panel1 = 1,
        Panel2 = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SplitGroupPanelCollapsingEventHandler(object sender, SplitGroupPanelCollapsingEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SplitMovingEventHandler(object sender, SplitMovingEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum SplitPanelVisibility {
        Both = 0,
        Panel1 = 1,
        Panel2 = 2,
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileContextButtonCustomizeEventHandler(object sender, TileContextButtonCustomizeEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileContextButtonToolTipEventHandler(object sender, TileContextButtonToolTipEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlAdaptiveLayoutScrollMode {
        PixelScrolling = 0,
        ItemScrolling = 1,
    }
    /// <summary>
    /// Before is an alias of Left (1) and After an alias of Right (2), and each alias compares
    /// equal to its partner. Because the names share values, ToString on 1 or 2 may return either
    /// name, so compare values, not strings. None is 4, not 0, so an unassigned field reads as Top.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlDropSide {
        Top = 0,
        Left = 1,
        Before = 1,
        Right = 2,
        After = 2,
        Bottom = 3,
        None = 4,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlHandlerState {
        Normal = 0,
        DragMode = 1,
        MouseScroll = 2,
    }
    /// <summary>
    /// Control is 0 and there is no None member, so the default value reports a hit on the control
    /// itself rather than a miss.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlHitTest {
        Control = 0,
        Group = 1,
        GroupCaption = 2,
        Item = 3,
        BackArrow = 4,
        ForwardArrow = 5,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlImageToTextAlignment {
        Default = 0,
        None = 1,
        Top = 2,
        Left = 3,
        Right = 4,
        Bottom = 5,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlLayoutMode {
        Standard = 0,
        Adaptive = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileControlPaintExEventHandler(object sender, TileControlPaintExEventArgs e);
    /// <summary>
    /// None is 4, not 0; the zero value is Default, which is what an unassigned field holds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileControlScrollMode {
        Default = 0,
        ScrollBar = 1,
        ScrollButtons = 2,
        TouchScrollBar = 3,
        None = 4,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemAnimationBehavior {
        Simple = 0,
        HoldEnd = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemAnimationType {
        EnterDrag = 0,
        ExitDrag = 1,
        Press = 2,
        Unpress = 3,
        MoveDrag = 4,
        Arrival = 5,
        Content = 6,
        Hover = 7,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemBorderVisibility {
        Auto = 0,
        Always = 1,
        Never = 2,
    }
    /// <summary>
    /// Here None is 0, while TokenEditCheckMode puts Default at 0; both use Single 1 and Multiple
    /// 2, so a cast between them maps None to Default.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemCheckMode {
        None = 0,
        Single = 1,
        Multiple = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
    /// <summary>
    /// Members 1 through 9 cover a three-by-three grid, Top to Bottom and Left to Right. For a
    /// value v in that range, (v - 1) / 3 gives 0, 1 or 2 for the Top, Middle or Bottom names, and
    /// (v - 1) % 3 gives 0, 1 or 2 for Left, Center or Right. For example, MiddleRight 6 gives row
    /// 1, column 2. Default 0 and Manual 10 fall outside the grid.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemContentAlignment {
        Default = 0,
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 3,
        MiddleLeft = 4,
        MiddleCenter = 5,
        MiddleRight = 6,
        BottomLeft = 7,
        BottomCenter = 8,
        BottomRight = 9,
        Manual = 10,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemContentAnimationType {
        Default = 0,
        ScrollTop = 1,
        ScrollDown = 2,
        ScrollLeft = 3,
        ScrollRight = 4,
        Fade = 5,
        SegmentedFade = 6,
        RandomSegmentedFade = 7,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemContentShowMode {
        Default = 0,
        Always = 1,
        Hover = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileItemDragEventHandler(object sender, TileItemDragEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TileItemDropEventHandler(object sender, TileItemDropEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemElementImageBorderMode {
        Default = 0,
        None = 1,
        SingleBorder = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemImageScaleMode {
        Default = 0,
        NoScale = 1,
        Stretch = 2,
        StretchVertical = 3,
        StretchHorizontal = 4,
        ZoomInside = 5,
        ZoomOutside = 6,
        Squeeze = 7,
    }
    /// <summary>
    /// Small 1 through Large 4 rise in declared order, but Default is 0, so an ordering test such
    /// as size &gt;= TileItemSize.Medium treats Default as the smallest.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TileItemSize {
        Default = 0,
        Small = 1,
        Medium = 2,
        Wide = 3,
        Large = 4,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditAutoHeightMode {
        Default = 0,
        Expand = 1,
        RestrictedExpand = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditBeforeShowPopupPanelEventHandler(object sender, TokenEditBeforeShowPopupPanelEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditCheckMode {
        Default = 0,
        Single = 1,
        Multiple = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditCustomDrawTokenBackgroundEventHandler(object sender, TokenEditCustomDrawTokenBackgroundEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditCustomDrawTokenGlyphEventHandler(object sender, TokenEditCustomDrawTokenGlyphEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditCustomDrawTokenTextEventHandler(object sender, TokenEditCustomDrawTokenTextEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditDropDownShowMode {
        Default = 0,
        Regular = 1,
        Outlook = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditGlyphLocation {
        Default = 0,
        Left = 1,
        Right = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditMaskBoxCharEventHandler(object sender, TokenEditMaskBoxCharEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditMode {
        Default = 0,
        TokenList = 1,
        Manual = 2,
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditPopupFilterMode {
        StartWith = 0,
        Contains = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditPopupPanelLocation {
        Default = 0,
        AboveToken = 1,
        BelowToken = 2,
        OnMouseCursor = 3,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditPopupPanelShowMode {
        Default = 0,
        ShowOnTokenMouseHover = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenAddedEventHandler(object sender, TokenEditTokenAddedEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenAddingEventHandler(object sender, TokenEditTokenAddingEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenClickEventHandler(object sender, TokenEditTokenClickEventArgs e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenMouseEnterEventHandler(object sender, TokenEditTokenMouseEnterEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenMouseHoverEventHandler(object sender, TokenEditTokenMouseHoverEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenMouseLeaveEventHandler(object sender, TokenEditTokenMouseLeaveEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditTokenPopupateMode {
        Default = 0,
        DisableAutoPopulate = 1,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenRemovedEventHandler(object sender, TokenEditTokenRemovedEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditTokenRemovingEventHandler(object sender, TokenEditTokenRemovingEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
    /// <summary>
    /// Marked Flags, so rules combine with bitwise OR: ValidateOnLostFocus 1 |
    /// ValidateOnSeparatorInput 2 | ValidateOnPasteText 4 = 7, the value both Default and All
    /// carry. No member is 0, so clearing every rule leaves an unnamed value whose ToString is "0".
    /// </summary>
    [System.Flags]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditValidationRules {
        ValidateOnLostFocus = 1,
        ValidateOnSeparatorInput = 2,
        ValidateOnPasteText = 4,
        Default = 7,
        All = 7,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TokenEditValueType {
        String = 0,
        List = 1,
        Enum = 2,
    }
    /// <summary>
    /// MinThumb 1 and MaxThumb 2 match RangeControlHitTest, but RangeBox is 4 here and 3 there, and
    /// 3 here means Content.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TouchHitTest {
        None = 0,
        MinThumb = 1,
        MaxThumb = 2,
        Content = 3,
        RangeBox = 4,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);
    /// <summary>
    /// This enum uses the same power-of-two numbers as VistaCalendarViewStyle, but it is not marked
    /// Flags and has no 0 member. It names one view at a time, and its default value is an unnamed
    /// 0. A single value can be cast to VistaCalendarViewStyle and tested against a mask.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum VistaCalendarInitialViewStyle {
        MonthView = 1,
        YearView = 2,
        QuarterView = 4,
        YearsGroupView = 8,
        CenturyView = 16,
    }
    /// <summary>
    /// A Flags mask: All 31 is 1 | 2 | 4 | 8 | 16, every view, and MonthView | YearView is 3.
    /// Default 0 sets no bit, so HasFlag(Default) returns true for any value, while
    /// HasFlag(MonthView) on 3 is true and on 2 is false.
    /// </summary>
    [System.Flags]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum VistaCalendarViewStyle {
        Default = 0,
        MonthView = 1,
        YearView = 2,
        QuarterView = 4,
        YearsGroupView = 8,
        CenturyView = 16,
        All = 31,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WaitAnimationOptions {
        Default = 0,
        Indicator = 1,
        Panel = 2,
    }
    /// <summary>
    /// The numbers do not pair Use and Force variants: UseSegoeUI is 7, after ForceSegoeUI 6, while
    /// UseTahoma 2 and ForceTahoma 5 are three apart. Code must not derive one variant from the
    /// other by arithmetic.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WindowsFormsFontBehavior {
        Default = 0,
        UseControlFont = 1,
        UseTahoma = 2,
        UseWindowsFont = 3,
        ForceWindowsFont = 4,
        ForceTahoma = 5,
        ForceSegoeUI = 6,
        UseSegoeUI = 7,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonPanel {
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void ActiveButtonChangedEventHandler(object sender, ActiveButtonChangedEventArgs args);
    /// <summary>
    /// The AddWorksheet, RenameWorksheet and SelectedButton handlers all take WorksheetEventArgs,
    /// so one method with that signature can be attached to any of the three events.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void AddWorksheetEventHandler(object sender, WorksheetEventArgs args);
    /// <summary>
    /// IBaseButton extends IDisposable, and its state during and after disposal is reported through
    /// IsDisposing and the Disposed event. IsChecked is a nullable bool with three states: null,
    /// true and false. A test such as IsChecked == true treats null the same as false. SetOwner and
    /// SetMerged each take an IButtonsPanel.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IBaseButton : System.IDisposable {
        IButtonProperties Properties { get; }
        bool IsDisposing { get; }
        event System.EventHandler Changed;
        event System.EventHandler CheckedChanged;
        event System.EventHandler Disposed;
        System.Nullable<bool> IsChecked { get; }
        void SetOwner(IButtonsPanel owner);
        void SetMerged(IButtonsPanel mergedOwner);
    }
    /// <summary>
    /// The constraint T : IBaseButton limits elements to button types. The contract offers only
    /// enumeration and Contains, so adding or removing items is not part of it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonCollection<T> : System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : IBaseButton {
        bool Contains(T element);
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelGlyphSkinningOwner {
        System.Drawing.Color GetGlyphSkinningColor(BaseButtonInfo info);
    }
    /// <summary>
    /// The handler receives raw Windows Forms mouse input. OnMouseLeave takes no argument because a
    /// leave has no position. PressedButton and HotButton have getters only, so callers can read
    /// them but only the implementer sets them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelHandler {
        IButtonsPanel Panel { get; }
        IBaseButton PressedButton { get; }
        IBaseButton HotButton { get; }
        void OnMouseDown(System.Windows.Forms.MouseEventArgs e);
        void OnMouseUp(System.Windows.Forms.MouseEventArgs e);
        void OnMouseMove(System.Windows.Forms.MouseEventArgs e);
        void OnMouseLeave();
        void Reset();
    }
    /// <summary>
    /// The caller supplies the Hashtable, so the same storage object can be filled by SaveState and
    /// later handed to ApplyState. The implementer chooses the keys, and Hashtable returns null for
    /// a missing key rather than throwing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelHandlerWithState {
        void SaveState(System.Collections.Hashtable storage);
        void ApplyState(System.Collections.Hashtable storage);
    }
    /// <summary>
    /// ButtonBackgroundImages and Images are typed object, so consumers must check the runtime type
    /// before using them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelOwner {
        object ButtonBackgroundImages { get; }
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonsPanelControlAppearance AppearanceButton { get; }
        bool Enabled { get; }
        bool AllowHtmlDraw { get; }
        bool AllowGlyphSkinning { get; }
        object Images { get; }
        DevExpress.Utils.Drawing.ObjectPainter GetPainter();
        bool IsSelected { get; }
        void Invalidate();
    }
    /// <summary>
    /// ButtonBackgroundImageMargin is the only settable property across this interface and its
    /// base. CanPerformClick answers with a bool for each button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelOwnerEx : IButtonsPanelOwner {
        System.Windows.Forms.Padding ButtonBackgroundImageMargin { get; set; }
        bool CanPerformClick(IBaseButton button);
    }
    /// <summary>
    /// Calc takes a GraphicsCache and the bounds to lay out into, CalcMinSize needs only the cache,
    /// and CalcHitInfo maps a point to a BaseButtonInfo. Buttons is an IList, so callers get index
    /// access to each button's info.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelViewInfo {
        IButtonsPanel Panel { get; }
        System.Drawing.Rectangle Bounds { get; }
        bool IsReady { get; }
        void SetDirty();
        System.Collections.Generic.IList<BaseButtonInfo> Buttons { get; }
        void Calc(DevExpress.Utils.Drawing.GraphicsCache g, System.Drawing.Rectangle bounds);
        System.Drawing.Size CalcMinSize(DevExpress.Utils.Drawing.GraphicsCache g);
        BaseButtonInfo CalcHitInfo(System.Drawing.Point point);
    }
    /// <summary>
    /// Adds to the owner contract a header button collection, a right-to-left flag, three raise
    /// methods that each take a BaseButtonEventArgs, and LayoutChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IGroupBoxButtonsPanelOwner : IButtonsPanelOwner {
        BaseButtonCollection CustomHeaderButtons { get; }
        bool IsRightToLeft { get; }
        void RaiseButtonsPanelButtonChecked(DevExpress.XtraBars.Docking2010.BaseButtonEventArgs ea);
        void RaiseButtonsPanelButtonUnchecked(DevExpress.XtraBars.Docking2010.BaseButtonEventArgs ea);
        void RaiseButtonsPanelButtonClick(DevExpress.XtraBars.Docking2010.BaseButtonEventArgs ea);
        void LayoutChanged();
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IPredefinedButton {
        int Index { get; set; }
    }
    /// <summary>
    /// LockCheckEvent and UnlockCheckEvent form a pair, so callers should match each lock with one
    /// unlock, for example in a try/finally block, so that an exception between the two calls does
    /// not leave the lock held.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ISupportGroupUpdate {
        void LockCheckEvent();
        void UnlockCheckEvent();
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ITabButtonInfo {
        string Caption { get; }
        System.Drawing.Color Color { get; }
        bool Checked { get; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ITabNavigationButton {
        System.Windows.Forms.Padding Margins { get; set; }
    }
    
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ImageLocation {
        Default = 0,
        BeforeText = 1,
        AfterText = 2,
        AboveText = 3,
        BelowText = 4,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void RenameWorksheetEventHandler(object sender, WorksheetEventArgs args);
    /// <summary>
    /// The values are angles in degrees, 0, 90 and 270, with no 180 member. RotateAngle in the
    /// Camera namespace adds Rotate180, and the members the two share have equal numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RotationAngle {
        None = 0,
        Rotate90 = 90,
        Rotate270 = 270,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SelectedButtonEventHandler(object sender, WorksheetEventArgs args);
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TabButtonsPanelState {
        Normal = 0,
        Active = 1,
        Selected = 2,
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl {
    /// <summary>
    /// The provider returned by CreateAppearanceProvider implements IDisposable, so a caller that
    /// keeps it should dispose it when finished.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonPanelControlAppearanceOwner : DevExpress.Utils.IAppearanceOwner {
        IButtonsPanelControlAppearanceProvider CreateAppearanceProvider();
    }
    /// <summary>
    /// The provider exposes one AppearanceObject for each button state, Normal, Hovered and
    /// Pressed, and also implements ISupportObjectChanged and IDisposable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IButtonsPanelControlAppearanceProvider : DevExpress.Utils.ISupportObjectChanged, System.IDisposable {
        DevExpress.Utils.AppearanceObject Normal { get; }
        DevExpress.Utils.AppearanceObject Hovered { get; }
        DevExpress.Utils.AppearanceObject Pressed { get; }
    }
}

namespace DevExpress.XtraEditors.Calendar {
    /// <summary>
    /// Unknown is 0, the value of an unassigned field. The values 1 through 21 each name one
    /// region, and LeftArrow2 and RightArrow2 (11, 12) are values separate from LeftArrow and
    /// RightArrow (9, 10).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum CalendarHitInfoType {
        Unknown = 0,
        MonthNumber = 1,
        DecMonth = 2,
        IncMonth = 3,
        DecYear = 4,
        IncYear = 5,
        EditMonth = 6,
        EditYear = 7,
        WeekNumber = 8,
        LeftArrow = 9,
        RightArrow = 10,
        LeftArrow2 = 11,
        RightArrow2 = 12,
        Cell = 13,
        Caption = 14,
        CurrentDate = 15,
        Clear = 16,
        Ok = 17,
        Cancel = 18,
        Today = 19,
        LeftScrollArea = 20,
        RightScrollArea = 21,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void DisableCalendarDateEventHandler(object sender, DisableCalendarDateEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void SpecialCalendarDateEventHandler(object sender, SpecialCalendarDateEventArgs e);
}

namespace DevExpress.XtraEditors.Camera {
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void CameraContextButtonCustomizeEventHandler(object sender, CameraContextButtonCustomizeEventArgs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void CameraDeviceChangedEventHandler(object sender, CameraDeviceChangedEventArgs e);
    /// <summary>
    /// This enum is internal and not ComVisible, so unlike the others here it is visible only
    /// inside its assembly. Normal 0 is its default.
    /// </summary>
    internal enum CameraDeviceErrorState {
        Normal = 0,
        Lost = 1,
        IsBusy = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void DisplayOrientationChangingEventHandler(object sender, DisplayOrientationChangingEventArgs e);
    /// <summary>
    /// The angles run from 0 to 270 in steps of 90, so adding two members and taking the result mod
    /// 360 stays in the set. For example, Rotate270 + 180 = 450, and 450 % 360 = 90, which is
    /// Rotate90. An angle such as 45 has no member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum RotateAngle {
        RotateNone = 0,
        Rotate90 = 90,
        Rotate180 = 180,
        Rotate270 = 270,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TakePictureDialogClosedEventHandler(object sender, TakePictureDialogClosedEventAgrs e);
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void TakePictureDialogShowingEventHandler(object sender, TakePictureDialogShowingEventAgrs e);
    /// <summary>
    /// ZoomOutside is 1 and ZoomInside is 2 here, but TileItemImageScaleMode has ZoomInside 5 and
    /// ZoomOutside 6, so the two are in reverse order and must be mapped by name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum VideoStretchMode {
        Default = 0,
        ZoomOutside = 1,
        ZoomInside = 2,
        Stretch = 3,
        None = 4,
    }
}

namespace DevExpress.XtraEditors.ColorPick.Picker {
    /// <summary>
    /// Hue 0, Saturation 1 and Brightness 2 follow the H, S, B order that the HSB member of
    /// ColorModel names.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ColorEditOption {
        Hue = 0,
        Saturation = 1,
        Brightness = 2,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ColorModel {
        RGB = 0,
        HSB = 1,
    }
}
