/*
 * Four sides plus a Default that holds the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public enum ItemLocation { Default, Top, Left, Bottom, Right }
}
