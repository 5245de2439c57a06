/*
 * Exercises flyout actions and their command collection. It covers building commands from dialog
 * results, choosing the default button, raising Changed on edits, the event order of Set, binding
 * a reply button to an outside command, and adding an MVVM command to a document's action list.
 * Args is a minimal holder for that list, and ViewModel supplies the method named in the command
 * expression.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace Tests.Bars {
	public class FlyoutTests {
		class Args : IDocumentActionsArgs {
			readonly List<DocumentAction> actions = new List<DocumentAction>();
			public IList<DocumentAction> DocumentActions { get { return actions; } }
		}
		class ViewModel {
			public void Save() { }
		}

		[Fact]
		public void FlyoutActionMakesTheDefaultButtonDefaultAndSelected() {
			// Button3 picks the third command, Cancel, as the default, and that command also
			// starts as the selected one.
			var action = new FlyoutAction(new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }, MessageBoxDefaultButton.Button3);
			Assert.Equal(DialogResult.Cancel, action.DefaultCommand.Result);
			Assert.Same(action.DefaultCommand, action.SelectedCommand);
			Assert.Equal(new[] { "Yes", "No", "Cancel" }, new[] { action.Commands[0].Text, action.Commands[1].Text, action.Commands[2].Text });
			Assert.Equal("Yes", new YesCommand().Text);
			// OK gives only one button, so Button2 is out of range and no default is set.
			Assert.Null(new FlyoutAction(MessageBoxButtons.OK, MessageBoxDefaultButton.Button2).DefaultCommand);
		}

		[Fact]
		public void FlyoutActionReportsCommandAndSelectionChanges() {
			var action = new FlyoutAction();
			int changed = 0;
			((IFlyoutAction)action).Changed += (s, e) => changed++;
			var ok = new OKCommand();
			action.Commands.Add(ok);
			// Assigning the same command again raises no Changed event. The count is 2: one for
			// Add and one for the first selection.
			action.SelectedCommand = ok;
			action.SelectedCommand = ok;
			Assert.Equal(2, changed);
			// Once the action is disposed, removing a command raises nothing.
			action.Dispose();
			action.Commands.Remove(ok);
			Assert.Equal(2, changed);
		}

		[Fact]
		public void CommandCollectionSetReportsTheNewCommandBeforeTheOldOne() {
			var commands = new FlyoutCommandCollection();
			var ok = new OKCommand();
			var cancel = new CancelCommand();
			commands.Add(ok);
			var log = new List<string>();
			commands.CollectionChanged += e => log.Add(e.ChangedType + " " + e.Element.Text);
			// Setting the command that is already at index 0 logs nothing. Replacing it logs the
			// new command's addition before the old command's removal.
			commands.Set(ok, 0);
			commands.Set(cancel, 0);
			Assert.Equal(new[] { "ElementAdded Cancel", "ElementRemoved OK" }, log);
			Assert.Same(cancel, commands[0]);
		}

		[Fact]
		public void BoundReplyButtonFollowsTheCommandAndItsCaption() {
			var button = FlyoutCommand.FromDialogResult(DialogResult.Retry);
			var command = new FakeCommand { Enabled = false };
			((ISupportCommandBinding)button).BindCommand(command);
			Assert.False(button.CanExecute(null));
			command.Enabled = true;
			command.Raise();
			button.Execute(null);
			Assert.Equal(1, command.Executed);
			((ISupportUICommand)button).Caption = "Again";
			Assert.Equal("Again", button.Text);
			((ISupportUICommand)button).Caption = null;
			Assert.Equal("Retry", button.Text);
		}

		[Fact]
		public void AddCommandPutsTheActionIntoTheDocumentActions() {
			var args = new Args();
			// AddCommand returns the action it creates, and that action is the only entry in
			// DocumentActions.
			var action = args.AddCommand<ViewModel>(new MVVMContext(), x => x.Save());
			Assert.Same(action, Assert.Single(args.DocumentActions));
		}
	}
}
