/*
 * Internal access to the error dictionary and to change notification for each property.
 */
using System.Collections.Generic;

namespace DevExpress.Utils.MVVM {
    interface IBindingErrorsProvider {
        IDictionary<string, System.Exception> GetErrors();
        void RaiseErrorChanged(string propertyName);
    }
}
