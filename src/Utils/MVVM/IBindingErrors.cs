/*
 * Read-only set of binding errors keyed by property name, enumerable as name and exception pairs,
 * and observable through PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IBindingErrors : INotifyPropertyChanged, IEnumerable<KeyValuePair<string, Exception>> {
        int Count { get; }
        Exception this[string propertyName] { get; }
    }
}
