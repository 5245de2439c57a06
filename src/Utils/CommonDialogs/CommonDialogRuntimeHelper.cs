/*
 * Reaches non-public instance methods of WinForms CommonDialog through reflection. RunDialog,
 * looked up on T, shows the dialog for an owner window and returns its bool result, and
 * OnHelpRequest raises HelpRequest.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils.CommonDialogs {
	public static class CommonDialogRuntimeHelper {
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;
		public static bool RunDialog<T>(T dialog, IntPtr hwndOwner) where T : CommonDialog {
			return (bool)typeof(T).GetMethod("RunDialog", Flags).Invoke(dialog, new object[] { hwndOwner });
		}
		public static void InvokeHelpRequest(CommonDialog dialog, EventArgs e) {
			typeof(CommonDialog).GetMethod("OnHelpRequest", Flags).Invoke(dialog, new object[] { e });
		}
	}
}
