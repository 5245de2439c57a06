/*
 * Declares COM-visible docking types. Handler delegates cover resize zones, active panel changes,
 * auto-hide containers, docking progress and tab position changes. Enums cover string ids, tab
 * position, vertical text orientation, and how auto-hidden panels and their captions show. An
 * internal interface exposes a container control and an optional snap mode.
 */
namespace DevExpress.XtraBars.Docking {
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Runtime.InteropServices;
	using DevExpress.XtraBars;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Design;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Controller;
	using DevExpress.Utils.Drawing;
	using System.Security.Permissions;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Menu;
	using DevExpress.Utils.Controls;
	using DevExpress.XtraBars.Docking2010;
	[ComVisible(true)]
	public delegate void CreateResizeZoneEventHandler(object sender, CreateResizeZoneEventArgs e);
	[ComVisible(true)]
	public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);
	[ComVisible(true)]
	public delegate void AutoHideContainerEventHandler(object sender, AutoHideContainerEventArgs e);
	[ComVisible(true)]
	public delegate void EndDockingEventHandler(object sender, EndDockingEventArgs e);
	[ComVisible(true)]
	public delegate void DockingEventHandler(object sender, DockingEventArgs e);
	/// <summary>
	/// Members are numbered from 0 in declared order, so inserting an id in the middle shifts the
	/// numeric value of every id after it.
	/// </summary>
	[ComVisible(true)]
	public enum DockManagerStringId {
		CommandActivate,
		CommandClose,
		CommandFloat,
		CommandDock,
		CommandDockAsTabbedDocument,
		CommandAutoHide,
		CommandMaximize,
		CommandRestore,
		MessageFormPropertyChangedCaption,
		DockManagerIsNotInitialized,
		MessageFormPropertyChangedText
	}
	/// <summary>
	/// Members start at 1, so the zero value of an unassigned TabsPosition field matches no named
	/// member.
	/// </summary>
	[ComVisible(true)]
	public enum TabsPosition { 
		Top = 0x1,
		Bottom = 0x2,
		Left = 0x3,
		Right = 0x4
	}
	[ComVisible(true)]
	public enum VerticalTextOrientation {
		Default,
		BottomToTop,
		TopToBottom
	}
	/// <summary>
	/// Internal to this assembly, so only code inside it can implement or consume this interface.
	/// </summary>
	interface ISnapSupport {
		ContainerControl ContainerControl { get; }
		/// <summary>
		/// The return type is nullable, so an implementer can return null when it has no snap mode.
		/// </summary>
		SnapMode? BaseSnapMode { get; }
	}
	[ComVisible(true)]
	public delegate void TabsPositionChangedEventHandler(object sender, TabsPositionChangedEventArgs e);
	[ComVisible(true)]
	public enum AutoHiddenPanelShowMode {
		Default,
		MouseHover,
		MouseClick
	}
	[ComVisible(true)]
	public enum AutoHiddenPanelCaptionShowMode {
		ShowForAllPanels,
		ShowForActivePanel
	}
}
