/*
 * Returns a height for the given width, computed with a GraphicsCache.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public interface IHeightAdaptable {
        int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache, int width);
    }
}
