/*
 * Internal action that tracks a source expression through a trigger factory returning IDisposable;
 * it holds child listeners and can replace the source by ref.
 */
using DevExpress.Utils.MVVM.Internal;
using System;
using System.Linq.Expressions;

namespace DevExpress.Utils.MVVM {
    interface ISourceChangeAction : ITriggerAction, ISourceChangeAwareImpl, ISourceChangeAware {
        void SetSourceTracking(LambdaExpression sourceExpression, Func<object, Expression<Func<object, object>>, ISourceChangeAction, IDisposable> setTrigger);
        void AddChild(ISourceChangeAware childAction);
        void UpdateFromSource(ref object source);
    }
}
