/*
 * Declares an internal interface, visible only inside this assembly. Its one method takes a
 * BarDockingMenuItem so that commands can be created for it.
 */
namespace DevExpress.XtraBars.Docking.Controller {
	using DevExpress.LookAndFeel;
	using System.Windows.Forms.VisualStyles;
	using DevExpress.XtraBars.Docking.Helpers;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars.ViewInfo;
	interface IDockControllerInternal {
		void CreateBarDockingMenuItemCommands(DevExpress.XtraBars.BarDockingMenuItem documentListItem);
	}
}
