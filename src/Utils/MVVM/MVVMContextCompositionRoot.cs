/*
 * Exposes a static ViewModelCreate event whose subscriptions are stored in one shared handler
 * instance rather than in a delegate field. RaiseViewModelCreate notifies those static subscribers
 * first, then an optional handler supplied by the caller, passing the same context and arguments
 * to both.
 */
namespace DevExpress.Utils.MVVM {
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    [System.Runtime.InteropServices.ComVisible(true)]
    public static class MVVMContextCompositionRoot {
        [DXCategory("Events")]
        public static event ViewModelCreateEventHandler ViewModelCreate {
            add { ViewModelCreateWeakEventHandler.AddHandler(value); }
            remove { ViewModelCreateWeakEventHandler.RemoveHandler(value); }
        }
        private sealed class ViewModelCreateWeakEventHandler : WeakEventHandler<ViewModelCreateEventArgs, ViewModelCreateEventHandler> {
            /// <summary>
            /// The single shared store behind every subscription; the private constructor keeps it
            /// the only instance.
            /// </summary>
            static readonly ViewModelCreateWeakEventHandler Instance = new ViewModelCreateWeakEventHandler();

            ViewModelCreateWeakEventHandler() { }
            internal static void AddHandler(ViewModelCreateEventHandler value) {
                // Purge runs on each subscription, just before the new handler is added; removing
                // and raising do not purge.
                Instance.Purge();
                Instance.Add(value);
            }
            internal static void RemoveHandler(ViewModelCreateEventHandler value) {
                Instance.Remove(value);
            }
            internal static void RaiseViewModelCreate(MVVMContext context, ViewModelCreateEventArgs args) {
                Instance.Raise(context, args);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        internal static void RaiseViewModelCreate(MVVMContext context, ViewModelCreateEventHandler handler, ViewModelCreateEventArgs args) {
            ViewModelCreateWeakEventHandler.RaiseViewModelCreate(context, args);
            // The caller's handler runs after all static subscribers, so it sees any changes they
            // made to args; a null handler skips this step.
            if(handler != null)
                handler(context, args);
        }
    }
}
