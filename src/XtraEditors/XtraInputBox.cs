using DevExpress.Utils;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The settings of the input box.
	/// </summary>
	public static class XtraInputBox {
		static bool allowCustomLookAndFeel;
		public static bool AllowCustomLookAndFeel {
			get { return allowCustomLookAndFeel; }
			set { allowCustomLookAndFeel = value; }
		}
	}
	/// <summary>
	/// What an input box shows: a prompt above the editor that takes the answer, starting with
	/// DefaultResponse.
	/// </summary>
	public class XtraInputBoxArgs : XtraDialogArgs {
		public XtraInputBoxArgs() { }
		public string Prompt { get; set; }
		public object DefaultResponse { get; set; }
		public BaseEdit Editor { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
	}
}
