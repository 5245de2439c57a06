/*
 * Declares COM-visible contracts for bar menu objects. A flags enum says which menus close. An
 * interface answers close queries for clicks, outer clicks and focus loss, and a container exposes
 * such an object. Further interfaces cover key handling for custom bar controls and disposal with
 * a destroying flag.
 */
namespace DevExpress.XtraBars.Controls {
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Each member after None is its own bit, so values combine. For example, Standard |
	/// KeepPopupContainer is 0x02 | 0x20 = 0x22. None is 0, the value when no bit is set.
	/// </summary>
	[Flags]
	[ComVisible(true)]
	public enum BarMenuCloseType {
		None = 0x00,
		All = 0x01,
		Standard = 0x02,
		AllExceptMinimized = 0x04,
		AllExceptMiniToolbars = 0x08,
		AllExceptMiniToolbarsAndDXToolbars = 0x10,
		KeepPopupContainer = 0x20
	}
	[ComVisible(true)]
	public interface IBarObject {
		bool IsBarObject { get; }
		BarManager Manager { get; }
		BarMenuCloseType ShouldCloseMenuOnClick(MouseInfoArgs e, Control child);
		bool ShouldCloseOnOuterClick(Control control, MouseInfoArgs e);
		bool ShouldCloseOnLostFocus(Control newFocus);
	}
	[ComVisible(true)]
	public interface IBarObjectContainer {
		bool ContainsObject { get; }
		IBarObject BarObject { get; }
	}
	[ComVisible(true)]
	public interface ICustomBarControl {
		void ProcessKeyDown(KeyEventArgs e);
		bool ProcessKeyPress(KeyPressEventArgs e);
		bool IsNeededKey(KeyEventArgs e);
		bool IsInterceptKey(KeyEventArgs e);
		void ProcessKeyUp(KeyEventArgs e);
		Control Control { get; }
	}
	[ComVisible(true)]
	public interface IDisposableEx : IDisposable {
		bool Destroying { get; }
	}
}
