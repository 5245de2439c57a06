/*
 * COM import of the Windows shell virtual desktop manager interface, identified by its GUID and
 * called through IUnknown.
 */
using System;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Drawing.Helpers {
	[ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	Guid("a5cd92ff-29be-454c-8d04-d82879fb3f1b")]
	[ComVisible(true)]
	public interface IVirtualDesktopManager {
		/// <summary>
		/// PreserveSig returns the HRESULT as an IntPtr instead of throwing, and the yes-or-no
		/// answer arrives in the out int, which is nonzero when the window is on the current
		/// desktop.
		/// </summary>
		[PreserveSig]
		IntPtr IsWindowOnCurrentVirtualDesktop(
			IntPtr topLevelWindow,
			out int onCurrentDesktop);
	}
}
