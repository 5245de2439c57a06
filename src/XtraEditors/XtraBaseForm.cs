using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// The base of the message and dialog forms: shows the content of Message above one button per
	/// dialog result, and raises the message's Showing event once the buttons exist.
	/// </summary>
	public class XtraBaseForm : XtraForm {
		SimpleButton[] buttons = new SimpleButton[0];
		public XtraBaseForm() { }
		protected XtraDialogArgs Message { get; set; }
		public SimpleButton[] Buttons { get { return buttons; } }
		protected virtual bool AllowCustomLookAndFeel { get { return false; } }
		protected virtual void CreateButtons() {
			DialogResult[] results = Message.Buttons ?? new DialogResult[] { DialogResult.OK };
			buttons = new SimpleButton[results.Length];
			for(int i = 0; i < results.Length; i++) {
				SimpleButton button = new SimpleButton();
				button.DialogResult = results[i];
				button.Text = results[i].ToString();
				buttons[i] = button;
				Controls.Add(button);
				if(results[i] == DialogResult.Cancel) CancelButton = button;
			}
			if(buttons.Length > 0) AcceptButton = buttons[0];
		}
		protected DialogResult ShowMessageBoxDialog(XtraDialogArgs message) {
			Message = message;
			return ShowMessageBoxDialog();
		}
		protected DialogResult ShowMessageBoxDialog() {
			Text = Message.Caption;
			if(Message.Content != null)
				Controls.Add(Message.Content);
			CreateButtons();
			Message.RaiseShowing(new XtraMessageShowingArgs(this));
			return GetDialogResult(ShowDialog(Message.Owner));
		}
		protected virtual DialogResult GetDialogResult(DialogResult result) { return result; }
	}
}
