/*
 * An action run with a value, guarded by CanExecute, that exposes whether it is executing.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface ITriggerAction {
        bool CanExecute(object value);
        void Execute(object value);
        bool IsExecuting { get; }
    }
}
