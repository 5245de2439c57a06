/*
 * Adds access to a trigger reference counter and to a disposable change context.
 */
namespace DevExpress.Utils.MVVM {
    interface ISourceChangeAwareImpl : ISourceChangeAware {
        BindingHelper.TriggerRefCounterBase GetRefCounter();
        System.IDisposable GetChangeContext();
    }
}
