/*
 * How a name conflict is resolved: keep the name, rename, or skip.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraRichEdit {
 [ComVisible(true)]
	public enum ConflictNameAction {
		Keep,
		Rename,
		Skip,
	}
}
