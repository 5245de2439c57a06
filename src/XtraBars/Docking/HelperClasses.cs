/*
 * Declares docking types. An internal interface gives a panel's name and whether it is docked as
 * an MDI document. An internal enum holds four auto-hide move states. COM-visible enums cover
 * panel state, visibility, sizing side, docking style and hit-test areas.
 */
namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.XtraEditors;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Printing.Serializing;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	interface IDockPanelInfo {
		string PanelName { get; }
		bool DockedAsMdiDocument { get; }
	}
	enum AutoHideMoveState {
		Collapsed,
		Expanding,
		Expanded,
		Collapsing
	}
	[ComVisible(true)]
	public enum DockPanelState {
		Regular,
		Sizing,
		Docking
	}
	[ComVisible(true)]
	public enum DockVisibility { Visible, Hidden, AutoHide }
	[ComVisible(true)]
	public enum SizingSide { Top = 1, Bottom = 2, Left = 3, Right = 4, LeftTop = 5,
		RightTop = 6, RightBottom = 7, LeftBottom = 8 }
	[ComVisible(true)]
	public enum DockingStyle {
		/// <summary>
		/// Float is 0 and so is the default. Top through Right use 1 to 4, matching SizingSide and
		/// TabsPosition, so a cast between these enums keeps the side for those four values.
		/// </summary>
		Float = 0,
		Top = 1,
		Bottom = 2,
		Left = 3,
		Right = 4,
		Fill = 5
	}
	[ComVisible(true)]
	public enum HitTest {
		None,
		Border,
		Client,
		Caption,
		TabPanel,
		Tab,
		PrevTabButton,
		NextTabButton,
		AutoHidePanel,
		EmbeddedButtonPanel
	}
}
