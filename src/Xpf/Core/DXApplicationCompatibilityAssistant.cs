/*
 * Declares COM-visible WPF settings (a compatibility mode and a binding type-resolution mode) and
 * an editor contract that edits a value under an owner Window.
 */
using System.Runtime.InteropServices;
using System.Windows;
namespace DevExpress.Xpf.Core {
	[ComVisible(true)]
	public enum CompatibilityMode {
		Latest = 0,
		v17_2 = 1
	}
	[ComVisible(true)]
	public enum DXBindingResolvingMode {
		LegacyStaticTyping = 0,
		DynamicTyping = 1
	}
}
namespace DevExpress.Xpf.Core.Native {
	[ComVisible(true)]
	public interface IDXTypeEditor {
		void Edit(object value, Window ownerWindow);
	}
}
