/*
 * Five host kinds numbered 0 to 4, with Default as zero.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM.Services {
    [ComVisible(true)]
    public enum DefaultWindowedDocumentManagerServiceType {
        Default,
        Form,
        XtraForm,
        RibbonForm,
        FlyoutForm,
    }
}
