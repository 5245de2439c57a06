/*
 * Internal command contract that adds execution state, a cancellation source, a cancel command,
 * and a Wait bounded by a timeout.
 */
using System;
using System.Threading;
namespace DevExpress.Utils.MVVM.Internal {
    interface IAsyncCommand : IDelegateCommand {
        bool IsExecuting { get; }
        CancellationTokenSource CancellationTokenSource { get; }
        bool IsCancellationRequested { get; }
        object CancelCommand { get; }
        void Wait(TimeSpan timeout);
    }
}
