/*
 * Holds one shared object instance, recognisable only by its reference identity.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Commands.Internal {
	[ComVisible(true)]
	public abstract class BarCollectorBase {
		public static readonly object DefaultImageTag = new object();
	}
}
