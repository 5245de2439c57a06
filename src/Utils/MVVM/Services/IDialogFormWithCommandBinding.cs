/*
 * A dialog form that binds an array of commands through a caller-supplied callback taking a
 * command and an ISupportCommandBinding.
 */
namespace DevExpress.Utils.MVVM.Services {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDialogFormWithCommandBinding : IDialogForm, IDisposable {
        IDisposable Bind(object[] commands, Func<object, ISupportCommandBinding, IDisposable> bind);
    }
}
