/*
 * Names the ribbon colour schemes; Default is first, so it is zero.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public enum RibbonControlColorScheme {
		Default,
		Green,
		Purple,
		Orange,
		Teal,
		Red,
		DarkBlue
	}
}
