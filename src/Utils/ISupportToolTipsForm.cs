/*
 * Lets a form report whether tooltips show while it is inactive, and whether to show them for a
 * given form.
 */
namespace DevExpress.Utils {
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true)]
    public interface ISupportToolTipsForm {
        bool ShowToolTipsWhenInactive { get; }
        bool ShowToolTipsFor(Form form);
    }
}
