/*
 * Declares a COM-visible three-value state. Its zero default is Nothing, and the other two members
 * are Added and Removed.
 */
namespace DevExpress.XtraBars.Docking.Helpers {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.XtraEditors;
	using DevExpress.XtraBars;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraBars.Docking.Paint;
	using DevExpress.Utils.Frames;
	[ComVisible(true)]
	public enum DockEmulatorState {
		Nothing,
		Added,
		Removed
	}
}
