/*
 * Docking view styles; Default, as the first member, is the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public enum DockingViewStyle {
		Default,
		Classic,
		Light
	}
}
