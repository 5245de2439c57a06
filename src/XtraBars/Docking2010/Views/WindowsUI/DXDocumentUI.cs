/*
 * Connects dialog-style flyout commands and document actions to MVVM view-model commands.
 * DocumentActionsExtension builds a DocumentAction from a view model, obtained either from an
 * MVVMContext or from a fluent API, and appends it to the args' DocumentActions. FlyoutAction
 * holds an ordered FlyoutCommandCollection plus a default and a selected command. It funnels
 * collection edits, image-option changes and selection changes into one Changed event.
 * DialogResultFlyoutCommand ties a command to a DialogResult and takes its caption from the active
 * localizer unless text was supplied, while BindableFlyoutCommand lets a bound command take over
 * execution and can-execute state.
 */
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.MVVM;
    using DevExpress.Utils.MVVM.Services;
    using DevExpress.XtraBars.Docking2010.Base;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// The four overloads differ only in where the view model comes from (context.GetViewModel or
    /// fluentAPI.ViewModel) and in whether the command takes a typed parameter; each returns the
    /// added action so the caller can keep configuring it.
    /// </summary>
    [ComVisible(true)]
    public static class DocumentActionsExtension {
        public static DocumentAction<TViewModel> AddCommand<TViewModel>(this IDocumentActionsArgs args, MVVMContext context, Expression<Action<TViewModel>> commandSelector, Expression<Func<TViewModel, object>> queryCommandParameterExpression = null)
            where TViewModel : class {
            // The view model is resolved once, when the action is created, and that instance is
            // handed to the action.
            var documentAction = new DocumentAction<TViewModel>(context.GetViewModel<TViewModel>(), commandSelector, queryCommandParameterExpression);
            args.DocumentActions.Add(documentAction);
            return documentAction;
        }
        public static DocumentAction<TViewModel> AddCommand<TViewModel>(this IDocumentActionsArgs args, MVVMContextFluentAPI<TViewModel> fluentAPI, Expression<Action<TViewModel>> commandSelector, Expression<Func<TViewModel, object>> queryCommandParameterExpression = null)
            where TViewModel : class {
            var documentAction = new DocumentAction<TViewModel>(fluentAPI.ViewModel, commandSelector, queryCommandParameterExpression);
            args.DocumentActions.Add(documentAction);
            return documentAction;
        }
        /// <summary>
        /// In the typed variants the optional selector reads the T parameter from the view model
        /// instead of a loosely typed object query.
        /// </summary>
        public static DocumentAction<TViewModel, T> AddCommand<TViewModel, T>(this IDocumentActionsArgs args, MVVMContext context, Expression<Action<TViewModel, T>> commandSelector, Expression<Func<TViewModel, T>> commandParameterSelector = null)
            where TViewModel : class {
            var documentAction = new DocumentAction<TViewModel, T>(context.GetViewModel<TViewModel>(), commandSelector, commandParameterSelector);
            args.DocumentActions.Add(documentAction);
            return documentAction;
        }
        public static DocumentAction<TViewModel, T> AddCommand<TViewModel, T>(this IDocumentActionsArgs args, MVVMContextFluentAPI<TViewModel> fluentAPI, Expression<Action<TViewModel, T>> commandSelector, Expression<Func<TViewModel, T>> commandParameterSelector = null)
            where TViewModel : class {
            var documentAction = new DocumentAction<TViewModel, T>(fluentAPI.ViewModel, commandSelector, commandParameterSelector);
            args.DocumentActions.Add(documentAction);
            return documentAction;
        }
    }
    [ComVisible(true)]
    public class FlyoutAction : UIActionPropertiesCore, IContentContainerActionList, IUIActionList<IContentContainer>, IFlyoutAction, IDisposable {
        #region IUIActionList<IContentContainer> Members
        IEnumerable<ICommand<IContentContainer>> IUIActionList<IContentContainer>.Commands { get { return Commands; } }
        #endregion
        #region IFlyoutAction Members
        FlyoutCommandCollection IFlyoutAction.Commands { get { return commandCollectionCore; } }
        #endregion
        FlyoutCommandCollection commandCollectionCore;
        FlyoutCommand selectedCommandCore;  
        /// <summary>
        /// The two subscriptions made here are removed again in Dispose.
        /// </summary>
        public FlyoutAction() {
            commandCollectionCore = new FlyoutCommandCollection();
            commandCollectionCore.CollectionChanged += OnCommandCollectionChanged;
            ImageOptions.Changed += OnImageOptionsChanged;
        }
        void OnImageOptionsChanged(object sender, ImageOptionsChangedEventArgs args) {
            RaiseChanged();
        }
        /// <summary>
        /// Adds one command per DialogResult in array order. For an empty array, both
        /// DefaultCommand and SelectedCommand end up null.
        /// </summary>
        public FlyoutAction(DialogResult[] commands)
            : this() {
            for(int i = 0; i < commands.Length; i++) {
                this.Commands.Add(FlyoutCommand.FromDialogResult(commands[i]));
            }
            // Assigning through SelectedCommand raises Changed when the value differs, so
            // subscribers attached later do not see this.
            this.DefaultCommand = this.SelectedCommand = Commands.FirstOrDefault();
        }
        /// <summary>
        /// XtraMessageBox converts the buttons to dialog results, then the array-based constructor
        /// builds the commands.
        /// </summary>
        public FlyoutAction(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
            : this(XtraMessageBox.MessageBoxButtonsToDialogResults(buttons), defaultButton) {
        }
        public FlyoutAction(DialogResult[] commands, MessageBoxDefaultButton defaultButton)
            : this(commands) {
            // Button1 maps to 0, Button3 to 2 and anything else, including Button2, to 1. For
            // example, three results with Button3 selects the third command.
            var defaultIndex = defaultButton == MessageBoxDefaultButton.Button1 ? 0
                : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 1;
            // This overrides the first-command choice made by the chained constructor. Skip plus
            // FirstOrDefault yields null when the index is past the end, e.g. a single OK result
            // with Button2.
            this.DefaultCommand = this.SelectedCommand = Commands.Skip(defaultIndex).FirstOrDefault();
        }
        /// <summary>
        /// Only detaches the handlers and disposes ImageOptions; the commands in the collection are
        /// left untouched.
        /// </summary>
        public void Dispose() {
            commandCollectionCore.CollectionChanged -= OnCommandCollectionChanged;
            ImageOptions.Changed -= OnImageOptionsChanged;
            ImageOptions.Dispose();
        }
        public IList<FlyoutCommand> Commands { get { return commandCollectionCore; } }
        public FlyoutCommand DefaultCommand { get; private set; }
        /// <summary>
        /// Reassigning the same reference returns early, so Changed fires only on a real change.
        /// </summary>
        public FlyoutCommand SelectedCommand { 
            get {
                return selectedCommandCore;
            }
            set {
                if(selectedCommandCore == value)
                    return;
                selectedCommandCore = value;
                RaiseChanged();
            }
        }
        /// <summary>
        /// Every add, remove or replacement in the collection is reported as one generic Changed
        /// notification.
        /// </summary>
        void OnCommandCollectionChanged(CollectionChangedEventArgs<FlyoutCommand> ea) {
            RaiseChanged();
        }
        event EventHandler changed;
        /// <summary>
        /// The interface event and the private event both route to the same backing delegate, so
        /// either subscription path receives RaiseChanged.
        /// </summary>
        event EventHandler IFlyoutAction.Changed { add { Changed += value; } remove { Changed -= value; } }
        event EventHandler Changed { add { changed += value; } remove { changed -= value; } }
        /// <summary>
        /// Internal so other types in the assembly can force a notification; does nothing when
        /// nobody is subscribed.
        /// </summary>
        internal void RaiseChanged() {
            if(changed != null)
                changed(this, EventArgs.Empty);
        }
    }
    [ComVisible(true)]
    public class FlyoutCommandCollection : BaseMutableList<FlyoutCommand> {
        /// <summary>
        /// Replaces the item at index while raising the notifications in this order: before-removed
        /// (old), before-added (new), store, added (new), removed (old). Passing the reference
        /// already there does nothing.
        /// </summary>
        internal void Set(FlyoutCommand command, int index) {
            var currentCommand = List[index];
            if(currentCommand == command)
                return;
            OnBeforeElementRemoved(currentCommand);
            OnBeforeElementAdded(command);
            List[index] = command;
            OnElementAdded(command);
            OnElementRemoved(currentCommand);
        }
    }
    [ComVisible(true)]
    public class DialogResultFlyoutCommand : FlyoutCommand {
        /// <summary>
        /// Fixed at construction; the Result getter always returns it.
        /// </summary>
        DialogResult resultCore;
        protected string textCore;
        public DialogResultFlyoutCommand(DialogResult result) {
            this.resultCore = result;
        }
        public sealed override string Text {
            get {
                // Only a null textCore falls back to the localized caption. An empty string is
                // returned as is.
                return textCore ?? DialogResultFlyoutCommandLocalizer.GetText(resultCore);
            }
            set {
                // The value goes to the base property and does not touch textCore, which is what
                // the getter reads.
                base.Text = value;
            }
        }
        public sealed override DialogResult Result {
            get { return resultCore; }
            set {
                // Forwarded to the base, while the getter keeps returning resultCore.
                base.Result = value;
            }
        }
        static class DialogResultFlyoutCommandLocalizer {
            /// <summary>
            /// Seven results map to localized message-box button texts with '&amp;' trimmed from
            /// both ends only, so a leading mnemonic marker disappears but an inner one stays. Any
            /// other value, such as DialogResult.None, falls back to the enum name "None".
            /// </summary>
            public static string GetText(DialogResult target) {
                switch(target) {
                    case DialogResult.Abort:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxAbortButtonText).Trim(new char[] { '&' });
                    case DialogResult.Cancel:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxCancelButtonText).Trim(new char[] { '&' });
                    case DialogResult.Ignore:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxIgnoreButtonText).Trim(new char[] { '&' });
                    case DialogResult.No:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxNoButtonText).Trim(new char[] { '&' });
                    case DialogResult.OK:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText).Trim(new char[] { '&' });
                    case DialogResult.Retry:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxRetryButtonText).Trim(new char[] { '&' });
                    case DialogResult.Yes:
                        return Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxYesButtonText).Trim(new char[] { '&' });
                }
                return target.ToString();
            }
        }
    }
    sealed class BindableFlyoutCommand : DialogResultFlyoutCommand, ISupportUICommand, ISupportCommandBinding {
        /// <summary>
        /// True only after a non-empty caption was applied through ISupportUICommand.
        /// </summary>
        internal bool IsUICommandCaptionApplied;
        string ISupportUICommand.Caption {
            set {
                // A null caption restores the localized text. An empty caption sets textCore to
                // "", so Text becomes empty while IsUICommandCaptionApplied is false.
                textCore = value;
                IsUICommandCaptionApplied = !string.IsNullOrEmpty(value);
            }
        }
        public BindableFlyoutCommand(DialogResult result) : base(result) {
        }
        event EventHandler bindableExecute;
        public event EventHandler BindableExecute {
            add { bindableExecute += value; }
            remove { bindableExecute -= value; }
        }
        /// <summary>
        /// When any bound handler exists, it alone runs and the base Execute is skipped.
        /// </summary>
        public sealed override void Execute(Flyout parameter) {
            var handler = bindableExecute;
            if(handler != null) {
                handler(this, EventArgs.Empty);
                return;
            }
            base.Execute(parameter);
        }
        /// <summary>
        /// Stays null until a binding reports state. Afterwards it overrides the base CanExecute.
        /// </summary>
        bool? canExecuteResult;
        public sealed override bool CanExecute(Flyout parameter) {
            if(canExecuteResult != null)
                return canExecuteResult.Value;
            return base.CanExecute(parameter);
        }
        void UpdateState(bool canExecute) {
            // Notifies on the first report and on each change. For example, reports true, true,
            // false raise CanExecuteChanged twice.
            var shouldNotify = !canExecuteResult.HasValue || (canExecuteResult.Value != canExecute);
            this.canExecuteResult = canExecute;
            if(shouldNotify)
                RaiseCanExecuteChanged();
        }
        public IDisposable BindCommand(object command, Func<object> queryCommandParameter = null)
        {
            // CommandHelper gets two callbacks: one subscribes the command's execute delegate to
            // BindableExecute, the other pushes its can-execute result into UpdateState. The
            // returned IDisposable comes from the helper.
            return CommandHelper.Bind(this,
                (flyoutCommand, execute) => flyoutCommand.BindableExecute += (s, e) => execute(),
                (flyoutCommand, canExecute) => flyoutCommand.UpdateState(canExecute()),
                command,
                queryCommandParameter);
        }
        /// <summary>
        /// Same wiring as above, but the command is chosen by an expression evaluated against
        /// source.
        /// </summary>
        public IDisposable BindCommand(Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null)
        {
            return CommandHelper.Bind(this,
                (flyoutCommand, execute) => flyoutCommand.BindableExecute += (s, e) => execute(),
                (flyoutCommand, canExecute) => flyoutCommand.UpdateState(canExecute()),
                commandSelector,
                source,
                queryCommandParameter);
        }
        public IDisposable BindCommand<T>(Expression<Action<T>> commandSelector, object source, Func<T> queryCommandParameter = null)
        {
            return CommandHelper.Bind<BindableFlyoutCommand, T>(this,
                (flyoutCommand, execute) => flyoutCommand.BindableExecute += (s, e) => execute(),
                (flyoutCommand, canExecute) => flyoutCommand.UpdateState(canExecute()),
                commandSelector,
                source,
                () => queryCommandParameter != null ? queryCommandParameter() : default(T));
        }
    }
    /// <summary>
    /// This and the following subclasses only fix the DialogResult passed to the base, so their
    /// text comes from the localizer.
    /// </summary>
    [ComVisible(true)]
    public class OKCommand : DialogResultFlyoutCommand {
        public OKCommand() : base(DialogResult.OK) { }
    }
    [ComVisible(true)]
    public class CancelCommand : DialogResultFlyoutCommand {
        public CancelCommand() : base(DialogResult.Cancel) { }
    }
    [ComVisible(true)]
    public class AbortCommand : DialogResultFlyoutCommand {
        public AbortCommand() : base(DialogResult.Abort) { }
    }
    [ComVisible(true)]
    public class RetryCommand : DialogResultFlyoutCommand {
        public RetryCommand() : base(DialogResult.Retry) { }
    }
    [ComVisible(true)]
    public class IgnoreCommand : DialogResultFlyoutCommand {
        public IgnoreCommand() : base(DialogResult.Ignore) { }
    }
    [ComVisible(true)]
    public class YesCommand : DialogResultFlyoutCommand {
        public YesCommand() : base(DialogResult.Yes) { }
    }
    [ComVisible(true)]
    public class NoCommand : DialogResultFlyoutCommand {
        public NoCommand() : base(DialogResult.No) { }
    }
}
