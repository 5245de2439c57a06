/*
 * Option enumerations for layout items covering drag-and-drop, size constraints, text alignment,
 * group element placement and splitter behavior. Several of them offer a UseParentOptions value.
 */
namespace DevExpress.XtraLayout {
	public enum ItemDragDropMode { Default, Allow, Disable, UseParentOptions }
	public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
	public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
	public enum GroupElementLocation { Default, BeforeText, AfterText }
	public enum SplitterItemResizeMode { OnlyAdjacentControls, AllControls }
	public enum SplitterItemFixedStyles { None, LeftTop, RightBottom }
}
