/*
 * Process-wide settings: a compatibility mode that starts at Latest, and a right-to-left test that
 * is true only for a non-null control whose own RightToLeft is Yes, so Inherit reads as false.
 */
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	public static class WindowsFormsSettings {
		static SettingsCompatibilityMode defaultSettingsCompatibilityMode = SettingsCompatibilityMode.Latest;
		public static SettingsCompatibilityMode DefaultSettingsCompatibilityMode {
			get { return defaultSettingsCompatibilityMode; }
			set { defaultSettingsCompatibilityMode = value; }
		}
		public static bool GetIsRightToLeft(Control control) {
			return control != null && control.RightToLeft == RightToLeft.Yes;
		}
	}
}
