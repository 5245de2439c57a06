/*
 * Supplies the MVVM dialog service with dialog forms built on XtraDialogForm. Each ShowDialog call
 * wraps the content, caption and buttons in XtraDialogArgs and shows them. When the form raises
 * Showing, its buttons are bound to any registered commands and a pending style callback is run on
 * it. Bind and ApplyStyle take effect only if called before ShowDialog, since both are consumed in
 * that Showing handler.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.MVVM.Services;

namespace DevExpress.XtraEditors.MVVM.Services {
    [ComVisible(true)]
    public sealed class XtraDialogFormFactory : IDialogFormFactory {
        class DialogForm : XtraDialogForm, IDialogFormWithStyle, IDialogFormWithCommandBinding {
            /// <summary>
            /// Holds the commands and the bind delegate until the form's buttons exist. It then
            /// pairs commands[i] with buttons[i] and keeps every returned disposable so they can be
            /// released together.
            /// </summary>
            sealed class UICommandBindings : IDisposable {
                object[] commands;
                Func<object, Utils.MVVM.ISupportCommandBinding, IDisposable> bind;
                readonly List<IDisposable> elements = new List<IDisposable>();

                public UICommandBindings(object[] commands, Func<object, Utils.MVVM.ISupportCommandBinding, IDisposable> bind) {
                    this.commands = commands;
                    this.bind = bind;
                }
                /// <summary>
                /// Clearing commands and bind makes any later BindCommands call return without
                /// binding; null entries returned by bind are skipped.
                /// </summary>
                public void Dispose() {
                    this.commands = null;
                    this.bind = null;
                    foreach(var element in elements) {
                        if(element != null)
                            element.Dispose();
                    }
                    elements.Clear();
                    GC.SuppressFinalize(this);
                }
                public void BindCommands(SimpleButton[] buttons) {
                    if(commands == null || bind == null)
                        return;
                    // The buttons array needs at least as many entries as commands, each
                    // implementing ISupportCommandBinding, or the indexing or the cast throws.
                    for(int i = 0; i < commands.Length; i++)
                        elements.Add(bind(commands[i], (Utils.MVVM.ISupportCommandBinding)buttons[i]));
                }
            }
            UICommandBindings commandBindings;
            Action<IDialogForm> style;
            protected override void Dispose(bool disposing) {
                if(disposing) {
                    if(commandBindings != null)
                        commandBindings.Dispose();
                    style = null;
                }
                base.Dispose(disposing);
            }
            protected sealed override DialogResult GetDialogResult(DialogResult result) { return result; }
            void ApplyCommandBindings(XtraBaseForm form) {
                if(commandBindings != null)
                    commandBindings.BindCommands(form.Buttons);
            }
            void ApplyStyle(IDialogForm form) {
                if (style != null) {
                    // The style runs once and is then cleared, so showing the same form again does
                    // not reapply it.
                    style(form);
                    style = null;
                }
            }
            Control IDialogForm.Content { get { return Message.Content; } }
            DialogResult IDialogForm.ShowDialog(IWin32Window owner, Control content, string caption, DialogResult[] buttons) {
                var message = new XtraDialogArgs(owner, content, caption, buttons);
                message.Showing += (s, e) => {
                    ApplyCommandBindings(e.Form);
                    ApplyStyle(e.Form as IDialogForm);
                };
                return ShowMessageBoxDialog(message);
            }
            void IDialogFormWithStyle.ApplyStyle(Action<IDialogForm> style) {
                this.style = style;
            }
            IDisposable IDialogFormWithCommandBinding.Bind(object[] commands, Func<object, DevExpress.Utils.MVVM.ISupportCommandBinding, IDisposable> bind) {
                // Only the first call creates the bindings; later calls get the same object back
                // and their arguments are ignored.
                return commandBindings ?? (commandBindings = new UICommandBindings(commands, bind));
            }
        }
        IDialogForm IDialogFormFactory.Create() { return new DialogForm(); }
    }
}
