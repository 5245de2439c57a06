/*
 * Declares a COM-visible choice between adding and inserting. Add is 0 and so is the default.
 */
namespace DevExpress.XtraBars.Commands.Design {
	using System.Runtime.InteropServices;
	[ComVisible(true)]
	public enum BarInsertMode {
		Add,
		Insert
	}
}
