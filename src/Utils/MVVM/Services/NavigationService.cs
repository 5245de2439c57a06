/*
 * Adds back and forward history on top of the document manager service. Two stacks record
 * documents that were left. Each GoBack, GoForward and Navigate call goes through NavigateCore,
 * which pushes the current document onto one stack, shows the target and raises CanGoBackChanged
 * or CanGoForwardChanged only when that stack's size changed. Current is the active document, and
 * CurrentChanged follows the base class's active document changes.
 */
namespace DevExpress.Utils.MVVM.Services {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils.Internal;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class NavigationService : DocumentManagerService {
        protected NavigationService(Func<IDocumentAdapter> factoryMethod)
            : base(factoryMethod) { }
        public static NavigationService Create(IDocumentAdapterFactory factory) {
            // factory.Create is wrapped in a lambda, so it is not called here but only when the
            // factory method is invoked.
            return Create(() => factory.Create());
        }
        public static NavigationService Create(Func<IDocumentAdapter> factoryMethod) {
            // The instance is built through DynamicServiceSource, which is given the
            // navigation-service and document-owner types resolved at runtime together with
            // factoryMethod.
            return DynamicServiceSource.Create<NavigationService, Func<IDocumentAdapter>>(new Type[] {
                ((IMVVMServiceTypesResolver)MVVMTypesResolver.Instance).GetINavigationServiceType(),
                ((IMVVMServiceTypesResolver)MVVMTypesResolver.Instance).GetIDocumentOwnerType()
            }, factoryMethod);
        }

        public bool CanNavigate { get { return true; } }
        public bool CanGoBack { get { return backStack.Count > 0; } }
        public bool CanGoForward { get { return forwardStack.Count > 0; } }
        public object Current { get { return ActiveDocument; } }
        public BackNavigationMode BackNavigationMode { get; set; }

        /// <summary>
        /// backStack holds documents left by forward moves and Navigate; forwardStack holds
        /// documents left by GoBack. The top of each stack is the next target.
        /// </summary>
        readonly Stack<Document> backStack = new Stack<Document>();
        readonly Stack<Document> forwardStack = new Stack<Document>();

        /// <summary>
        /// Because Current returns ActiveDocument, CurrentChanged fires after every active document
        /// change the base reports, including ones not made through this class.
        /// </summary>
        protected override void OnActiveDocumentChanged(Document prevDocument, Document document) {
            base.OnActiveDocumentChanged(prevDocument, document);
            OnCurrentChanged(this, EventArgs.Empty);
        }
        #region Events
        static readonly object canGoBackChanged = new object();
        protected void add_CanGoBackChanged(Delegate handler) { Events.AddHandler(canGoBackChanged, handler); }
        protected void remove_CanGoBackChanged(Delegate handler) { Events.RemoveHandler(canGoBackChanged, handler); }
        protected virtual void OnCanGoBackChanged(object sender, EventArgs e) {
            // Handlers are kept in Events under the static key; a stored delegate that is not an
            // EventHandler is not invoked.
            var handler = Events[canGoBackChanged] as EventHandler;
            if(handler != null) handler(sender, e);
        }

        static readonly object canGoForwardChanged = new object();
        protected void add_CanGoForwardChanged(Delegate handler) { Events.AddHandler(canGoForwardChanged, handler); }
        protected void remove_CanGoForwardChanged(Delegate handler) { Events.RemoveHandler(canGoForwardChanged, handler); }
        protected virtual void OnCanGoForwardChanged(object sender, EventArgs e) {
            var handler = Events[canGoForwardChanged] as EventHandler;
            if(handler != null) handler(sender, e);
        }

        static readonly object currentChanged = new object();
        protected void add_CurrentChanged(Delegate handler) { Events.AddHandler(currentChanged, handler); }
        protected void remove_CurrentChanged(Delegate handler) { Events.RemoveHandler(currentChanged, handler); }
        protected virtual void OnCurrentChanged(object sender, EventArgs e) {
            var handler = Events[currentChanged] as EventHandler;
            if(handler != null) handler(sender, e);
        }
        #endregion
        public void ClearCache() { ClearNavigationHistory(); }
        /// <summary>
        /// A notification is raised only for a stack that was non-empty, so clearing history that
        /// is already empty raises nothing; documents themselves are not closed.
        /// </summary>
        public void ClearNavigationHistory() {
            if(backStack.Count > 0) {
                backStack.Clear();
                OnCanGoBackChanged(this, EventArgs.Empty);
            }
            if(forwardStack.Count > 0) {
                forwardStack.Clear();
                OnCanGoForwardChanged(this, EventArgs.Empty);
            }
        }
        enum NavigateMode { Back, Forward, Reset }
        void NavigateCore(NavigateMode mode, Document document = null, bool saveToJournal = true) {
            var prevViewModel = Current as Document;
            // Stack sizes are recorded before any change so that the change events at the end fire
            // only for stacks whose size differs.
            int backItemCount = backStack.Count;
            int forwardItemCount = forwardStack.Count;
            switch(mode) {
                case NavigateMode.Back:
                    // With saveToJournal false the current document is not recorded, so it cannot
                    // be returned to later.
                    if(prevViewModel != null)
                        if(saveToJournal)
                            forwardStack.Push(prevViewModel);
                    // An explicit document takes precedence; otherwise the top of backStack is
                    // popped, which GoBack only reaches after checking CanGoBack.
                    document = document ?? backStack.Pop();
                    break;
                case NavigateMode.Forward:
                    if(prevViewModel != null)
                        if(saveToJournal)
                            backStack.Push(prevViewModel);
                    document = document ?? forwardStack.Pop();
                    break;
                // Reset empties both histories and shows only the document passed in; with none,
                // nothing is shown.
                case NavigateMode.Reset:
                    backStack.Clear();
                    forwardStack.Clear();
                    break;
            }
            if(document != null)
                document.Show();
            // Example: at C with backStack [B], GoBack pushes C to forward (0 to 1) and pops B (1
            // to 0), so both events fire.
            if(forwardItemCount != forwardStack.Count)
                OnCanGoForwardChanged(this, EventArgs.Empty);
            if(backItemCount != backStack.Count)
                OnCanGoBackChanged(this, EventArgs.Empty);
        }
        public void GoBack() { GoBack(null); }
        public void GoBack(object param) {
            if(!CanGoBack) return;
            bool backToRoot = BackNavigationMode == BackNavigationMode.BackToRoot;
            // Enumerating a Stack runs from top to bottom, so Last() is the oldest entry. Example:
            // after visiting A, B and C, backStack is [B, A] top to bottom; BackToRoot shows A and
            // clears both stacks.
            NavigateCore(backToRoot ? NavigateMode.Reset : NavigateMode.Back, backToRoot ? backStack.Last() : null);
        }
        public void GoForward() { GoForward(null); }
        public void GoForward(object param) {
            if(!CanGoForward) return;
            NavigateCore(NavigateMode.Forward);
        }

        public void Navigate(string viewType, object viewModel, object parameter, object parentViewModel, bool saveToJournal) {
            // An existing document matching view type, view model and parameter is reused; a new
            // one is created only if none is found. If the created object is not a Document,
            // nothing is shown, though the current document is still pushed.
            Document document = FindDocument(viewType, viewModel, parameter) ?? CreateDocument(viewType, viewModel, parameter, parentViewModel) as Document;
            NavigateCore(NavigateMode.Forward, document, saveToJournal);
        }
    }
}
