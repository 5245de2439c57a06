/*
 * Creates a view model from a type and parameters, or maps a view model type to another Type.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IViewModelSource {
        object Create(Type viewModelType, params object[] parameters);
        Type CreateType(Type viewModelType);
    }
}
