/*
 * Declares enums that name UI elements and their readable or settable properties, plus plain
 * structs that carry an element's description or state. Every type is marked ComVisible and the
 * structs are also Serializable, so their values can be passed through COM or serialized. None of
 * these types has any behaviour. In most enums the first member is named Unknown, Undefined or
 * None, and that is the value a zero-initialized struct field reads as.
 */
using System;

namespace DevExpress.Utils.CodedUISupport {
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum LayoutControlElements
    {
        Unknown,
        TabbedGroup,
        LayoutGroup,
        LayoutControlItem,
        LayoutItem,
        TabbedGroupTabHeader,
        LayoutGroupExpandButton
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct LayoutControlElementInfo
    {
        /// <summary>
        /// In a struct left at its default, ElementType is Unknown because Unknown is this enum's
        /// zero value.
        /// </summary>
        public LayoutControlElements ElementType;
        public string Name;
        /// <summary>
        /// Parent is typed object, so any value can be stored here and its shape depends on whoever
        /// fills the struct.
        /// </summary>
        public object Parent;
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum LayoutControlElementsProperties
    {
        Visible,
        Expanded,
        Selected,
        Text
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct MdiClientDocumentDockInfo
    {
        /// <summary>
        /// A zero-initialized instance has both indexes at 0, IsFloating false and Orientation
        /// Undefined, so an index of 0 looks the same as an unset field.
        /// </summary>
        public int DocumentGroupIndex;
        public int DocumentIndex;
        public bool IsFloating;
        public OrientationKind Orientation;
        /// <summary>
        /// Formatters that walk fields serialize Manager along with the struct, so its value must
        /// be null or of a serializable type for that to succeed.
        /// </summary>
        public DockingManager Manager;
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum MdiClientElementType
    {
        Unknown,
        Document,
        DocumentCloseButton,
        TabPanelButton,
        DocumentGroup
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum NavBarControlElements
    {
        Unknown,
        Group,
        GroupButton,
        ItemLink,
        UpButton,
        DownButton,
        ExpandButton,
        OverflowPanelButton,
        Splitter
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum OrientationKind
    {
        Undefined,
        Vertical,
        Horizontal
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum PivotAreaType
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum PivotElementPropertiesForSet
    {
        /// <summary>
        /// Undefined is the zero value, so a default field of this type names no property.
        /// </summary>
        Undefined,
        Visibility,
        Position,
        Width,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum PivotGridElements
    {
        Unknown,
        Cell,
        FieldHeader,
        FieldHeaderFilterButton,
        FieldValue,
        HeadersArea,
        FieldValueExpandButton,
        FieldValueEdge,
        FieldHeaderExpandButton,
        CustomizationListBoxItem
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum PivotFieldValueType
    {
        Value,
        RowGrandTotal,
        ColumnGrandTotal,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum PrintControlElements
    {
        Unknown,
        Brick,
        Margin
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Side
    {
        Unknown,
        Left,
        Right
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TabPanelButtonType
    {
        Custom,
        Close,
        Prev,
        Next,
        DropDown,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TreeListElements
    {
        Unknown,
        Cell,
        ColumnHeader,
        ColumnHeaderEdge,
        ColumnButton,
        ColumnFilterButton,
        Node,
        NodeCheckBox,
        NodeButton,
        RowIndicator,
        NodeSelectImage,
        NodeStateImage,
        RowFooter,
        RowFooterCell,
        RowIndicatorEdge,
        SummaryFooter,
        SummaryFooterCell,
        FixedColumnsDiv,
        AutoFilterRow,
        FilterPanel,
        FilterPanelActiveButton,
        FilterPanelCloseButton,
        FilterPanelCustomizeButton,
        FilterPanelMRUButton,
        FilterPanelText,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum TreeListPropertiesForSet
    {
        /// <summary>
        /// Width is this enum's zero value, so a TreeListElementVariableInfo left at default
        /// reports Width as its PropertyForSet rather than an empty choice.
        /// </summary>
        Width,
        Height,
        VisibleIndex,
        FilterString,
        Value,
        Checked,
        Expanded,
        StateImageIndex,
        Fixed,
        SortOrder,
        SortIndex,
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct TreeListCustomizationListBoxItemInfo
    {
        public string ColumnName;
        public StringStruct ColumnCaption;
        public int VisibleIndex;
        public int Width;
        public string FilterString;
        /// <summary>
        /// Rectangle and Fixed are held as text rather than as typed values.
        /// </summary>
        public string Rectangle;
        public int Index;
        public string Fixed;
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct TreeListElementInfo
    {
        public TreeListElements ElementType;
        public string ColumnName;
        public StringStruct ColumnCaption;
        /// <summary>
        /// NodesHierarchy is an array reference and is null in a default instance, so readers must
        /// handle null as well as an empty array.
        /// </summary>
        public int[] NodesHierarchy;
        /// <summary>
        /// Side defaults to Unknown, its zero value.
        /// </summary>
        public Side Side;
        public bool IsAutoFilterRowElement;
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct TreeListElementVariableInfo
    {
        /// <summary>
        /// IsElementFound defaults to false, so an instance that was never filled reads as not
        /// found.
        /// </summary>
        public bool IsElementFound;
        public string DisplayText;
        public ValueStruct Value;
        public int VisibleIndex;
        public int Width;
        public int Height;
        public bool Expanded;
        public bool Checked;
        public bool Selected;
        public bool Focused;
        public string FilterString;
        public TreeListPropertiesForSet PropertyForSet;
        public int NodesCount;
        public int StateImageIndex;
        public string Fixed;
        /// <summary>
        /// This field uses the Windows Forms SortOrder enum, whose zero value is None, so a default
        /// instance reports no sorting.
        /// </summary>
        public System.Windows.Forms.SortOrder SortOrder;
        public int SortIndex;
        public ValueStruct Tag;
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum VerticalGridElements
    {
        Unknown,
        Row,
        CategoryRow,
        Cell,
        HeaderCell,
        ExpandButton,
        RecordValueEdge,
        HeaderSeparator,
        RowEdge,
        MultiEditorCellSeparator,
        BandEdge,
        HeaderCellImage,
        CustomizationForm
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum XtraBarsPropertyNames
    {
        EditValue,
        Checked,
        Enabled,
        Text,
        Selected,
        Visible,
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ZoomTrackBarButtons
    {
        /// <summary>
        /// None is 0, so a default value of this type selects neither button.
        /// </summary>
        None,
        ZoomIn,
        ZoomOut,
    }
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public struct PropertyDescriptionVariableInfo
    {
        public bool IsElementFound;
        public string DisplayedProperty;
        public string Description;
        public string ParentCategory;
    }
}
