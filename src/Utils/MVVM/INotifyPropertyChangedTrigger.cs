/*
 * A trigger keyed by property: actions register through a selector expression and unregister by
 * property name, and Execute takes a property name plus an optional action that defaults to null.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using DevExpress.Utils.MVVM.Internal;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface INotifyPropertyChangedTrigger {
        void Unregister(string propertyName, ITriggerAction action);
        void Register(Expression<Func<object, object>> selectorExpression, ITriggerAction action);
        void Execute(string propertyName, ITriggerAction action = null);
    }
}
