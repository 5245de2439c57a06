/*
 * A WinForms button that creates its look and feel and its image options on first read. Its three
 * BindCommand overloads differ only in how the command is given: as an object, as an expression
 * over a source, or as a typed expression with a typed parameter. Each passes CommandHelper two
 * callbacks, one that hooks Click to run the command and one that sets Enabled from the
 * can-execute result, and returns the helper's IDisposable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// A push button with image options and a look and feel.
	/// </summary>
	public class SimpleButton : Button, ISupportLookAndFeel, DevExpress.Utils.MVVM.ISupportCommandBinding {
		UserLookAndFeel lookAndFeel;
		SimpleButtonImageOptions imageOptions;
		public SimpleButton() { }
		/// <summary>
		/// Click executes the command; the command's can-execute state sets Enabled.
		/// </summary>
		public IDisposable BindCommand(object command, Func<object> queryCommandParameter = null) {
			return DevExpress.Utils.MVVM.CommandHelper.Bind<SimpleButton>(this,
				(button, execute) => { button.Click += (s, e) => execute(); },
				(button, canExecute) => { button.Enabled = canExecute(); },
				command, queryCommandParameter);
		}
		public IDisposable BindCommand(System.Linq.Expressions.Expression<Action> commandSelector, object source, Func<object> queryCommandParameter = null) {
			return DevExpress.Utils.MVVM.CommandHelper.Bind<SimpleButton>(this,
				(button, execute) => { button.Click += (s, e) => execute(); },
				(button, canExecute) => { button.Enabled = canExecute(); },
				commandSelector, source, queryCommandParameter);
		}
		public IDisposable BindCommand<T>(System.Linq.Expressions.Expression<Action<T>> commandSelector, object source, Func<T> queryCommandParameter = null) {
			return DevExpress.Utils.MVVM.CommandHelper.Bind<SimpleButton, T>(this,
				(button, execute) => { button.Click += (s, e) => execute(); },
				(button, canExecute) => { button.Enabled = canExecute(); },
				commandSelector, source, () => queryCommandParameter != null ? (object)queryCommandParameter() : null);
		}
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				// Built on first access with this button as its owner, then reused.
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
		[DXCategory(CategoryName.Appearance), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SimpleButtonImageOptions ImageOptions {
			get {
				if(imageOptions == null) imageOptions = new SimpleButtonImageOptions();
				return imageOptions;
			}
		}
	}
}
