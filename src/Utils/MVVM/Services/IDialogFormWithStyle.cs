/*
 * A dialog form that accepts a style callback taking an IDialogForm, hidden from designers and
 * code completion.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDialogFormWithStyle : IDialogForm, IDisposable {
        void ApplyStyle(Action<IDialogForm> style);
    }
}
