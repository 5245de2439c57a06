/*
 * Receives the new source object when a source changes.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public interface ISourceChangeAware {
        void SourceChanged(object source);
    }
}
