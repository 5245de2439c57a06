/*
 * A flyout command that carries a caption and a dialog result. Execute does nothing and CanExecute
 * always returns true, so subclasses change either one and call RaiseCanExecuteChanged when
 * availability changes.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
	public class FlyoutCommand : ICommand<IContentContainer> {
		string text;
		DialogResult result;
		public virtual string Text {
			get { return text; }
			set { text = value; }
		}
		public virtual DialogResult Result {
			get { return result; }
			set { result = value; }
		}
		/// <summary>
		/// Returns the bindable subclass built from the result, not a plain FlyoutCommand.
		/// </summary>
		public static FlyoutCommand FromDialogResult(DialogResult result) {
			return new BindableFlyoutCommand(result);
		}
		public virtual void Execute(Flyout parameter) { }
		public virtual bool CanExecute(Flyout parameter) {
			return true;
		}
		public event EventHandler CanExecuteChanged;
		protected void RaiseCanExecuteChanged() {
			if(CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
		}
	}
}
