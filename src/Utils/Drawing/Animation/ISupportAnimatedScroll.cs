/*
 * Callbacks for animated scrolling: OnScroll is passed the current scroll value as a double, while
 * OnScrollFinish carries no data.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing.Animation {
    [ComVisible(true)]
    public interface ISupportAnimatedScroll {
        void OnScroll(double currentScrollValue);
        void OnScrollFinish();
    }
}
