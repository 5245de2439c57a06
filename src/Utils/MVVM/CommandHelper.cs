/*
 * Binds a command to a target through two caller callbacks: one is given an action that runs the
 * command, the other a predicate telling whether it can run. An ICommand is wired directly and
 * refreshed on each CanExecuteChanged. A method-call expression becomes reflective calls to that
 * method and to an optional companion whose name has the Can prefix.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace DevExpress.Utils.MVVM {
	public static class CommandHelper {
		public static IDisposable Bind<TTarget>(TTarget target, Action<TTarget, Action> executeBinder, Action<TTarget, Func<bool>> canExecuteBinder, object command, Func<object> queryCommandParameter = null) {
			ICommand cmd = command as ICommand;
			// A command that is not an ICommand binds nothing: neither callback is called and
			// disposing the result does nothing.
			if(cmd == null) return new Binding(null);
			Func<bool> canExecute = () => cmd.CanExecute(GetParameter(queryCommandParameter));
			// Execution rechecks CanExecute first, and the parameter is queried afresh on every
			// call.
			executeBinder(target, () => { if(canExecute()) cmd.Execute(GetParameter(queryCommandParameter)); });
			EventHandler update = (s, e) => canExecuteBinder(target, canExecute);
			// Run once right away so the target gets the current state before any
			// CanExecuteChanged.
			update(cmd, EventArgs.Empty);
			cmd.CanExecuteChanged += update;
			// Disposing removes the handler; a second Dispose does nothing because Binding clears
			// its action.
			return new Binding(() => cmd.CanExecuteChanged -= update);
		}
		public static IDisposable Bind<TTarget>(TTarget target, Action<TTarget, Action> executeBinder, Action<TTarget, Func<bool>> canExecuteBinder, Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null) {
			return BindMethod(target, executeBinder, canExecuteBinder, (MethodCallExpression)commandSelector.Body, source, queryCommandParameter);
		}
		public static IDisposable Bind<TTarget, T>(TTarget target, Action<TTarget, Action> executeBinder, Action<TTarget, Func<bool>> canExecuteBinder, Expression<Action<T>> commandSelector, object source, Func<object> queryCommandParameter = null) {
			return BindMethod(target, executeBinder, canExecuteBinder, (MethodCallExpression)commandSelector.Body, source, queryCommandParameter);
		}
		static IDisposable BindMethod<TTarget>(TTarget target, Action<TTarget, Action> executeBinder, Action<TTarget, Func<bool>> canExecuteBinder, MethodCallExpression call, object source, Func<object> queryCommandParameter) {
			// Without a source, the instance part of the expression is compiled and evaluated,
			// e.g. vm in () => vm.Save().
			object instance = source ?? Expression.Lambda<Func<object>>(Expression.Convert(call.Object, typeof(object))).Compile()();
			MethodInfo execute = call.Method;
			// For Save the companion is CanSave; when no such public method exists, the command
			// always counts as executable.
			MethodInfo canExecute = instance.GetType().GetMethod("Can" + execute.Name);
			Func<bool> canExecuteFunc = () => canExecute == null || (bool)canExecute.Invoke(instance, GetArguments(canExecute, queryCommandParameter));
			executeBinder(target, () => { if(canExecuteFunc()) execute.Invoke(instance, GetArguments(execute, queryCommandParameter)); });
			canExecuteBinder(target, canExecuteFunc);
			// No event is subscribed here, so the state is passed once and the binding has nothing
			// to undo.
			return new Binding(null);
		}
		static object GetParameter(Func<object> queryCommandParameter) {
			return queryCommandParameter != null ? queryCommandParameter() : null;
		}
		static object[] GetArguments(MethodInfo method, Func<object> queryCommandParameter) {
			// Save(object p) gets the queried parameter as its one argument; Save() gets a null
			// argument array.
			return method.GetParameters().Length == 0 ? null : new object[] { GetParameter(queryCommandParameter) };
		}
		sealed class Binding : IDisposable {
			Action unbind;
			public Binding(Action unbind) {
				this.unbind = unbind;
			}
			public void Dispose() {
				if(unbind != null) unbind();
				unbind = null;
			}
		}
	}
}
