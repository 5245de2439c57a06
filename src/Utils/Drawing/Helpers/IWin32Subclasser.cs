/*
 * Disposable object that exposes two native IntPtr values, Id and Handle, and the holder must
 * dispose it.
 */
using System;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DevExpress.Utils.Drawing.Helpers {
	[ComVisible(true)]
	public interface IWin32Subclasser : IDisposable {
		IntPtr Id { get; }
		IntPtr Handle { get; }
	}
}
