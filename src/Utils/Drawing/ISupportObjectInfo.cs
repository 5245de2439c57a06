/*
 * Holds a settable ParentObject of type ObjectInfoArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public interface ISupportObjectInfo {
		ObjectInfoArgs ParentObject { get; set; }
	}
}
