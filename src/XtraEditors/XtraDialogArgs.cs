/*
 * What a dialog shows: owner, content control, caption and button results, plus a Showing event
 * whose arguments carry the form being shown.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	public class XtraDialogArgs {
		public XtraDialogArgs() { }
		public XtraDialogArgs(IWin32Window owner, Control content, string caption, DialogResult[] buttons) {
			Owner = owner;
			Content = content;
			Caption = caption;
			Buttons = buttons;
		}
		public IWin32Window Owner { get; set; }
		public Control Content { get; set; }
		public string Caption { get; set; }
		public DialogResult[] Buttons { get; set; }
		public event EventHandler<XtraMessageShowingArgs> Showing;
		/// <summary>
		/// Does nothing when no handler is attached; derived argument classes can override it.
		/// </summary>
		protected internal virtual void RaiseShowing(XtraMessageShowingArgs e) {
			if(Showing != null)
				Showing(this, e);
		}
	}
	public class XtraMessageShowingArgs : EventArgs {
		public XtraMessageShowingArgs(XtraBaseForm form) {
			Form = form;
		}
		public XtraBaseForm Form { get; private set; }
	}
}
