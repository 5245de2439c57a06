/*
 * Wraps a standard Windows Forms dialog of type T in another CommonDialog that also implements
 * ICommonDialog. The constructor gets the inner dialog from the subclass's CreateDialog and relays
 * that dialog's HelpRequest through this wrapper. Reset, RunDialog and disposal are all passed to
 * the inner dialog, which this wrapper owns.
 */
namespace DevExpress.Utils.CommonDialogs {
    using System;
    using System.Windows.Forms;
    internal abstract class BaseCommonDialogWrapper<T> : CommonDialog, ICommonDialog where T : CommonDialog {

        protected abstract T CreateDialog();

        protected BaseCommonDialogWrapper() {
            // CreateDialog runs from the base constructor, before any subclass constructor body,
            // so it must not rely on state set there; Dialog has to exist before events are
            // subscribed.
            Dialog = CreateDialog();
            SubscribeDialogEvents();
        }
        protected T Dialog {
            get;
            private set;
        }
        protected virtual void SubscribeDialogEvents() {
            Dialog.HelpRequest += new EventHandler(Dialog_HelpRequest);
        }
        protected virtual void UnsubscribeDialogEvents() {
            Dialog.HelpRequest -= new EventHandler(Dialog_HelpRequest);
        }
        void Dialog_HelpRequest(object sender, EventArgs e) {
            OnHelpRequest(e);
        }

        public override void Reset() {
            Dialog.Reset();
        }
        protected override bool RunDialog(IntPtr hwndOwner) {
            return CommonDialogRuntimeHelper.RunDialog<T>(Dialog, hwndOwner);
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Detaching the handler before disposing drops the inner dialog's reference back
                // to this wrapper.
                UnsubscribeDialogEvents();
                Dialog.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Maps to CommonDialog.HelpRequest on this wrapper, which Dialog_HelpRequest raises
        /// through OnHelpRequest.
        /// </summary>
        event EventHandler ICommonDialog.HelpRequest { add { HelpRequest += value; } remove { HelpRequest -= value; } }

        DialogResult ICommonDialog.ShowDialog() {
            return ShowDialog();
        }
        DialogResult ICommonDialog.ShowDialog(IWin32Window owner) {
            return ShowDialog(owner);
        }
    }
}
