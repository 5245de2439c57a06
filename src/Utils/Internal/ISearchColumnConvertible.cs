/*
 * Maps one column object to another, with both typed as object.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public interface ISearchColumnConvertible {
        object ToColumn(object column);
    }
}
