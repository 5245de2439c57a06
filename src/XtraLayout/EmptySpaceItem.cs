/*
 * Declares the empty space item and its splitter subclass. Each overrides CreateViewInfo, so
 * BaseLayoutItem.ViewInfo returns the matching view info type. A property-grid wrapper for empty
 * space items is declared here too.
 */
using DevExpress.Utils;
using DevExpress.XtraLayout.ViewInfo;

namespace DevExpress.XtraLayout {
	public class EmptySpaceItem : BaseLayoutItem {
		protected override BaseLayoutItemViewInfo CreateViewInfo() {
			return new EmptySpaceItemViewInfo(this);
		}
	}
	/// <summary>
	/// An empty space item that resizes its neighbours; it is vertical when taller than wide.
	/// </summary>
	public class SplitterItem : EmptySpaceItem {
		SplitterItemResizeMode resizeMode = SplitterItemResizeMode.OnlyAdjacentControls;
		SplitterItemFixedStyles fixedStyle = SplitterItemFixedStyles.None;
		DefaultBoolean isCollapsible = DefaultBoolean.Default;
		public SplitterItemResizeMode ResizeMode { get { return resizeMode; } set { resizeMode = value; } }
		public SplitterItemFixedStyles FixedStyle { get { return fixedStyle; } set { fixedStyle = value; } }
		public DefaultBoolean IsCollapsible { get { return isCollapsible; } set { isCollapsible = value; } }
		public bool IsCollapsed { get; set; }
		public bool Inverted { get; set; }
		/// <summary>
		/// Decided by the current Size alone, and the comparison is strict. A 10x200 item is
		/// vertical and a 200x10 item is horizontal. A square item, including 0x0, counts as
		/// horizontal.
		/// </summary>
		public bool IsVertical { get { return Size.Height > Size.Width; } }
		public bool IsHorizontal { get { return !IsVertical; } }
		internal bool GetInvertedForPainter() { return Inverted; }
		protected override BaseLayoutItemViewInfo CreateViewInfo() {
			return new SplitterItemViewInfo(this);
		}
	}
	public class EmptySpaceItemWrapper : BaseLayoutItemWrapper {
		public override BasePropertyGridObjectWrapper Clone() {
			// Clone creates a fresh wrapper through the parameterless constructor.
			return new EmptySpaceItemWrapper();
		}
	}
}
