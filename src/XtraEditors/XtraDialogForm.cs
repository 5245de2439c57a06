using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// A dialog form that shows the message's content control above a right-aligned row of
	/// buttons, with a separator line between the two.
	/// </summary>
	public class XtraDialogForm : XtraBaseForm {
		const int ButtonIndent = 10;
		public XtraDialogForm() {
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}
		protected override void CreateButtons() {
			base.CreateButtons();
			LayoutContentAndButtons();
		}
		/// <summary>
		/// The content keeps its size at the top left; the buttons follow below it, right-aligned,
		/// and the client area fits both.
		/// </summary>
		void LayoutContentAndButtons() {
			Control content = Message != null ? Message.Content : null;
			int top = content != null ? content.Bottom : 0;
			int buttonsWidth = ButtonIndent, buttonHeight = 0;
			foreach(SimpleButton button in Buttons) {
				buttonsWidth += button.Width + ButtonIndent;
				buttonHeight = Math.Max(buttonHeight, button.Height);
			}
			int width = Math.Max(content != null ? content.Right : 0, buttonsWidth);
			int left = width - buttonsWidth + ButtonIndent;
			foreach(SimpleButton button in Buttons) {
				button.Location = new Point(left, top + ButtonIndent);
				left += button.Width + ButtonIndent;
			}
			ClientSize = new Size(width, top + buttonHeight + 2 * ButtonIndent);
		}
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			DrawSeparator(e.Graphics);
		}
		protected virtual void DrawSeparator(Graphics g) {
			if(Message == null || Message.Content == null) return;
			int y = Message.Content.Bottom;
			g.DrawLine(SystemPens.ControlDark, 0, y, ClientSize.Width, y);
		}
	}
}
