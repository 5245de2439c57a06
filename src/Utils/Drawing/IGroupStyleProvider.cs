/*
 * Exposes a read-write GroupStyle value for objects whose group style can be changed.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public interface IGroupStyleProvider {
		GroupStyle GroupStyle { get; set; }
	}
}
