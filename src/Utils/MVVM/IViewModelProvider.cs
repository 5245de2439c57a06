/*
 * Exposes a view model, whether it has been created yet, and a change event.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IViewModelProvider {
        object ViewModel { get; }
        bool IsViewModelCreated { get; }
        event EventHandler ViewModelChanged;
    }
}
