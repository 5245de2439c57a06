/*
 * Target XAML platform for export, either Silverlight or WPF.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.XamlExport {
	[Serializable]
	[ComVisible(true)]
	public enum XamlCompatibility {
		Silverlight,
		WPF
	}
}
