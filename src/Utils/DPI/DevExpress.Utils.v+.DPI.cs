/*
 * Declares Win32 interop for reading and setting DPI awareness and a window's DPI, the enums
 * passed to and read from those calls, and a contract for controls that handle DPI changes.
 */
using DevExpress.Data;
using DevExpress.Utils.Internal;
using DevExpress.Utils.Runtime;
using DevExpress.Utils.Win;
using Microsoft.Win32;
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevExpress.Utils.DPI {
    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each native call.
    /// SetLastError lets Marshal.GetLastWin32Error read the failure code after a call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static class UnSafeDpiNativeMethods {
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetProcessDpiAwarenessContext", SetLastError = true)]
        public static extern bool SetProcessDpiAwarenessContext(int dpiFlag);

        [System.Runtime.InteropServices.DllImport("shcore.dll", EntryPoint = "SetProcessDpiAwareness", SetLastError = true)]
        public static extern int SetProcessDpiAwareness(DPI_AWARENESS awareness);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern uint GetDpiForWindow(HandleRef hWnd);
        [DllImport("shcore.dll", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Auto)]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern uint GetProcessDpiAwareness(IntPtr hProcess, out IntPtr awareness);

        [DllImport("User32.dll")]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern int GetThreadDpiAwarenessContext();
        [DllImport("User32.dll")]
        [SecurityCritical]
        [SuppressUnmanagedCodeSecurity]
        public static extern int GetAwarenessFromDpiAwarenessContext(int value);
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DpiAwarenessKind
    {
        /// <summary>
        /// Values run from 0 to 4, and each level is one higher than the matching DPI_AWARENESS
        /// value (None is 1, DPI_AWARENESS_UNAWARE is 0), so a plain cast between the two enums
        /// shifts the level.
        /// </summary>
        Unknown, None, System, PerMonitor, PerMonitorV2
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IDpiControl {
        System.Windows.Forms.Control Control { get; }
        void DefWndProc(ref Message msg);
        void BaseWndProc(ref Message msg);
        void OnDpiChanged(DpiControlEventArgs args);
    }

    enum DPI_AWARENESS_CONTEXT { DPI_AWARENESS_CONTEXT_DEFAULT = 0, DPI_AWARENESS_CONTEXT_UNAWARE = -1, DPI_AWARENESS_CONTEXT_SYSTEM_AWARE = -2, DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE = -3, DPI_AWARENESS_CONTEXT_PER_MONITOR_AWARE_V2 = -4 }
    enum DPI_AWARENESS { DPI_AWARENESS_INVALID = -1, DPI_AWARENESS_UNAWARE = 0, DPI_AWARENESS_SYSTEM_AWARE = 1, DPI_AWARENESS_PER_MONITOR_AWARE = 2, DPI_AWARENESS_PER_MONITOR_AWARE_V2 = 3 }
}
