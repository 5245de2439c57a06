// Stand-in for the skinned message box: its form and the static Show, which hands on to the
// Windows Forms message box and returns its result. The buttons-to-results table is kept.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	public static class XtraMessageBox {
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
		public static DialogResult[] MessageBoxButtonsToDialogResults(MessageBoxButtons buttons) {
			switch(buttons) {
				case MessageBoxButtons.OKCancel: return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
				case MessageBoxButtons.AbortRetryIgnore: return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
				case MessageBoxButtons.YesNoCancel: return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
				case MessageBoxButtons.YesNo: return new DialogResult[] { DialogResult.Yes, DialogResult.No };
				case MessageBoxButtons.RetryCancel: return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
			}
			return new DialogResult[] { DialogResult.OK };
		}
	}
	public class XtraMessageBoxForm : Form {
	}
}
