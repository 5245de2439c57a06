/*
 * Supplies an event target together with the Convert and Error handlers to attach.
 */
namespace DevExpress.Utils.MVVM {
    interface IBindingEventsProvider {
        object GetEventTarget();
        BindingConvertEventHandler GetConvertHandler();
        BindingErrorEventHandler GetErrorHandler();
    }
}
