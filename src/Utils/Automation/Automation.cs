/*
 * Wraps UI Automation identifiers and two native UIAutomationCore.dll entry points so that managed
 * code can expose a raw element provider for a window handle. AutomationIdentifier holds an
 * integer id, and the pattern, property and control type classes derive from it without adding
 * state. The static classes hand out shared readonly instances built from fixed ids, and
 * AutomationInteropProvider checks its arguments before each native call.
 */
using System;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Automation {
	[ComVisible(true)]
	public class AutomationIdentifier {
		/// <summary>
		/// The id is set once here, and the private setter keeps it fixed for the object's
		/// lifetime.
		/// </summary>
		public AutomationIdentifier(int id) {
			Id = id;
		}
		public int Id { get; private set; }
	}
	[ComVisible(true)]
	public class AutomationPattern : AutomationIdentifier {
		public AutomationPattern(int id)
			: base(id) {
		}
	}
	[ComVisible(true)]
	public class AutomationProperty : AutomationIdentifier {
		public AutomationProperty(int id)
			: base(id) {
		}
	}
	[ComVisible(true)]
	public static class ValuePatternIdentifiers {
		public static readonly AutomationPattern Pattern = new AutomationPattern(10002);
	}
	[ComVisible(true)]
	public static class TextPatternIdentifiers {
		public static readonly AutomationPattern Pattern = new AutomationPattern(10014);
	}
	[ComVisible(true)]
	public static class AutomationElementIdentifiers {
		public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty(30003);
		public static readonly AutomationProperty IsKeyboardFocusableProperty = new AutomationProperty(30009);
		public static readonly AutomationProperty NameProperty = new AutomationProperty(30005);
	}
	[ComVisible(true)]
	public class ControlType : AutomationProperty {
		public ControlType(int id)
			: base(id) {
		}
		public static readonly ControlType Edit = new ControlType(50004);
	}
	[ComVisible(true)]
	public static class AutomationInteropProvider {
		public const int RootObjectId = -25;
		[System.Runtime.InteropServices.DllImport("UIAutomationCore.dll", EntryPoint = "UiaReturnRawElementProvider")]
		static extern IntPtr UiaReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple provider);
		[System.Runtime.InteropServices.DllImport("UIAutomationCore.dll", EntryPoint = "UiaHostProviderFromHwnd")]
		public static extern int UiaHostProviderFromHwnd(IntPtr handle, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IRawElementProviderSimple host);
		[System.Security.SecuritySafeCritical]
		public static IntPtr ReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple provider) {
			Guard.ArgumentMatch(hwnd, "hwnd", v => v != IntPtr.Zero);
			Guard.ArgumentNotNull(provider, "provider");
			return UiaReturnRawElementProvider(hwnd, wParam, lParam, provider);
		}
		[System.Security.SecuritySafeCritical]
		public static IRawElementProviderSimple HostProviderFromHandle(IntPtr hwnd) {
			Guard.ArgumentMatch(hwnd, "hwnd", v => v != IntPtr.Zero);
			IRawElementProviderSimple host;
			UiaHostProviderFromHwnd(hwnd, out host);
			return host;
		}
	}
}
