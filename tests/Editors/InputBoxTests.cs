/*
 * Covers the layout of XtraInputBoxForm and the window class style of three native dialog forms.
 * ClosingInputBox sets DialogResult once shown, so ShowInputBoxDialog returns without user input.
 * The Native subclasses only expose the protected CreateParams.ClassStyle for inspection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.Editors {
	public class InputBoxTests {
		class ClosingInputBox : XtraInputBoxForm {
			protected override void OnShown(EventArgs e) {
				base.OnShown(e);
				DialogResult = DialogResult.OK;
			}
		}
		class Native : NativeInputBoxForm {
			public int ClassStyle { get { return CreateParams.ClassStyle; } }
		}
		class NativeDialog : NativeDialogForm {
			public int ClassStyle { get { return CreateParams.ClassStyle; } }
		}
		class NativeMessage : NativeMessageBoxForm {
			public int ClassStyle { get { return CreateParams.ClassStyle; } }
		}

		[Fact]
		public void InputBoxLaysOutThePromptAndEditor() {
			var editor = new TextEdit { Height = 20 };
			var args = new XtraInputBoxArgs { Prompt = "Name", DefaultResponse = "Ann", Editor = editor };
			using(var form = new ClosingInputBox()) {
				// The default response becomes InputResult when the dialog closes with OK.
				Assert.Equal(DialogResult.OK, form.ShowInputBoxDialog(args));
				Assert.Equal("Ann", form.InputResult);
				Assert.Equal(390, args.Content.Width);
				LabelControl prompt = Assert.IsType<LabelControl>(args.Content.Controls[0]);
				Assert.Equal("Name", prompt.Text);
				// The content panel is 390 wide. The editor sits below the prompt label at x 50
				// with width 290 and top 37 plus the label's height, and it keeps its own height
				// of 20.
				Assert.Equal(new Rectangle(50, 37 + prompt.Height, 290, 20), editor.Bounds);
			}
		}

		[Fact]
		public void NativeFormsHaveNoCloseButton() {
			// Each of the three forms must have bit 0x200 set in its class style.
			using(var input = new Native())
				Assert.Equal(0x200, input.ClassStyle & 0x200);
			using(var dialog = new NativeDialog())
				Assert.Equal(0x200, dialog.ClassStyle & 0x200);
			using(var message = new NativeMessage())
				Assert.Equal(0x200, message.ClassStyle & 0x200);
		}
	}
}
