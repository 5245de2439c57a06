/*
 * Disposable scope that reports whether an actual value counts as a change.
 */
using System;

namespace DevExpress.Utils.MVVM {
    interface ISourceUpdateContext<TValue> : IDisposable {
        bool HasChanges(TValue actualValue);
    }
}
