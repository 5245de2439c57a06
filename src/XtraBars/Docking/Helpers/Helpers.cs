/*
 * Declares COM-visible docking helpers: a resize direction flags enum, the eight positions of
 * float resize zones, a dock mode, a choice for a panel over a tab region, and an interface
 * exposing a target control.
 */
namespace DevExpress.XtraBars.Docking.Helpers {
	using System;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.WXPaint;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraEditors;
	using DevExpress.Skins;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking;
	using DevExpress.DataProcessing;
	/// <summary>
	/// Each side is a single bit, so sides combine. All is 0x01 | 0x02 | 0x04 | 0x08 = 0x0F, and (d
	/// &amp; ResizeDirection.Left) != 0 tests a single side.
	/// </summary>
	[Flags]
	[ComVisible(true)]
	public enum ResizeDirection {
		None = 0x0,
		Left = 0x01,
		Right = 0x02,
		Top = 0x04,
		Bottom = 0x08,
		All = Left | Right | Top | Bottom
	}
	[ComVisible(true)]
	public enum FloatResizeZonePosition {
		LeftTop,
		RightTop,
		RightBottom,
		LeftBottom,
		Top,
		Bottom,
		Left,
		Right
	}
	[ComVisible(true)]
	public enum DockMode {
		/// <summary>
		/// Both members carry explicit values, Standard = 0 and VS2005 = 1, so the stored numbers
		/// stay fixed if members are reordered.
		/// </summary>
		Standard = 0,
		VS2005 = 1
	}
	[ComVisible(true)]
	public enum DockPanelInTabContainerTabRegion {
		DockImmediately = 0,
		HighlightDockPosition = 1
	}
	[ComVisible(true)]
	public interface IDockTarget
	{
		Control Target { get; }
	}
}
