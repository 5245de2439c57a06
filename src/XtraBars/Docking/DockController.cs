/*
 * Declares the COM-visible handler delegates for docking events: popup menus, dock guides, sizing
 * start, progress and end, cancellable and plain panel events, and visibility changes. Each
 * delegate takes the sender and its own event-args type, so a handler for one event cannot be
 * attached to another.
 */
namespace DevExpress.XtraBars.Docking {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.XtraBars.Docking.Helpers;
	using System.Security.Permissions;
	using DevExpress.XtraBars.Controls;
	using DevExpress.XtraEditors;
	using DevExpress.Utils.Accessibility;
	using DevExpress.XtraBars.AccessibleInternals;
	using DevExpress.LookAndFeel;
	using DevExpress.Utils.Menu;
	using DevExpress.Utils.Drawing.Helpers;
	using DevExpress.XtraBars.Docking.Controller;
	[ComVisible(true)]
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
	[ComVisible(true)]
	public delegate void ShowingDockGuidesEventHandler(object sender, ShowingDockGuidesEventArgs e);
	/// <summary>
	/// The three sizing delegates each use a separate args type, so handlers for the start,
	/// progress and end of sizing are not interchangeable.
	/// </summary>
	[ComVisible(true)]
	public delegate void EndSizingEventHandler(object sender, EndSizingEventArgs e);
	[ComVisible(true)]
	public delegate void SizingEventHandler(object sender, SizingEventArgs e);
	[ComVisible(true)]
	public delegate void StartSizingEventHandler(object sender, StartSizingEventArgs e);
	/// <summary>
	/// Only this panel delegate carries DockPanelCancelEventArgs, which separates it from the plain
	/// DockPanelEventHandler declared next.
	/// </summary>
	[ComVisible(true)]
	public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
	[ComVisible(true)]
	public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
	[ComVisible(true)]
	public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
}
