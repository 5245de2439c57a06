/*
 * Chooses between two text measurement engines, native XPF or GDI+.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.XamlExport
{
	[ComVisible(true)]
	public enum TextMeasurementSystem {
		NativeXpf,
		GdiPlus
	}
}
