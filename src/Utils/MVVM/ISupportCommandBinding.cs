/*
 * Binds commands to a component in three ways: a command object, a method selector on a typed
 * source, or a parameterless selector. Each way can take a callback that supplies the command
 * parameter and returns an IDisposable for the binding.
 */
namespace DevExpress.Utils.MVVM {
    using System;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface ISupportCommandBinding {
        IDisposable BindCommand(object command, Func<object> queryCommandParameter = null);
        IDisposable BindCommand<T>(Expression<Action<T>> commandSelector, object source, Func<T> queryCommandParameter = null);
        IDisposable BindCommand(Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null);
    }
}
