// Stand-in for the time span editor and the masked text box it edits in (mask parsing and
// caret handling of the text box). The text box is a plain WinForms TextBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	public class TimeSpanEdit : TextEdit { }
}
namespace DevExpress.XtraEditors.Mask {
	public class TextBoxMaskBox : TextBox {
		public TextBoxMaskBox(TextEdit owner) { }
	}
}
