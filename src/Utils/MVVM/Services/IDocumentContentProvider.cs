/*
 * A view locator that reports CanAddContent and adds content from a title and a view type name.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public interface IDocumentContentProvider : UI.IViewLocator {
        bool CanAddContent { get; }
        void AddContent(string title, string viewType);
    }
}
