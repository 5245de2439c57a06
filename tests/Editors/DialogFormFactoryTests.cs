/*
 * Tests the dialog form that XtraDialogFormFactory creates, through its
 * IDialogFormWithCommandBinding interface. Bind returns one binding object however often it is
 * called. When the form is shown, each command is bound to the button for the dialog result at the
 * same position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.MVVM.Services;
using Xunit;

namespace Tests.Editors {
	public class DialogFormFactoryTests {
		[Fact]
		public void BindGivesOneBindingObject() {
			using(IDialogForm form = ((IDialogFormFactory)new XtraDialogFormFactory()).Create()) {
				var binding = (IDialogFormWithCommandBinding)form;
				// Assert.Same shows that the second Bind, given other commands, hands back the
				// object from the first call.
				IDisposable first = binding.Bind(new object[0], (c, b) => null);
				Assert.Same(first, binding.Bind(new object[] { "other" }, (c, b) => null));
			}
		}

		[Fact]
		public void CommandsAreBoundToTheButtonsWhenShown() {
			var bound = new List<string>();
			using(IDialogForm form = ((IDialogFormFactory)new XtraDialogFormFactory()).Create()) {
				((IDialogFormWithCommandBinding)form).Bind(new object[] { "ok", "cancel" }, (command, target) => {
					var button = (SimpleButton)target;
					bound.Add(command + ":" + button.DialogResult);
					Form owner = button.FindForm();
					// Only the first callback hooks Shown, where it sets DialogResult so that
					// ShowDialog returns OK without user input.
					if(bound.Count == 1) owner.Shown += (s, e) => owner.DialogResult = DialogResult.OK;
					return null;
				});
				DialogResult result = form.ShowDialog(null, new Label(), "Caption", new[] { DialogResult.OK, DialogResult.Cancel });
				Assert.Equal(DialogResult.OK, result);
			}
			// Commands and buttons pair up by order: "ok" with OK and "cancel" with Cancel.
			Assert.Equal(new[] { "ok:OK", "cancel:Cancel" }, bound);
		}
	}
}
