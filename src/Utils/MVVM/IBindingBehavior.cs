/*
 * A binding behavior that can convert values, collects errors for each property, and raises Error
 * and Convert events.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface IBindingBehavior : IBindingConvertBehavior {
        [Browsable(false)]
        bool HasErrors { get; }
        [Browsable(false)]
        IBindingErrors Errors { get; }
        /// <summary>
        /// Designers persist ThrowOnError only when it differs from Default.
        /// </summary>
        [DefaultValue(DefaultBoolean.Default)]
        DefaultBoolean ThrowOnError { get; set; }
        event BindingErrorEventHandler Error;
        event BindingConvertEventHandler Convert;
    }
}
