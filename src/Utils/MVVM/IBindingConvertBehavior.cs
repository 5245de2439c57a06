/*
 * Attempts a typed conversion of a value through a supplied delegate, and valueType may be left
 * null.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IBindingConvertBehavior {
        bool TryConvert<TValue>(object value, Func<object, TValue> convert, out TValue result, Type valueType = null);
    }
}
