/*
 * Lets a command raise its can-execute change notification on request.
 */
namespace DevExpress.Utils.MVVM.Internal {
    interface IDelegateCommand {
        void RaiseCanExecuteChanged();
    }
}
