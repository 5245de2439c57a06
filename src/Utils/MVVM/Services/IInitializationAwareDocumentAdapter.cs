/*
 * A document adapter initialized with a document type name, a parameter and a view model.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IInitializationAwareDocumentAdapter : IDocumentAdapter, IDisposable {
        void Initialize(string documentType, object parameter, object viewModel);
    }
}
