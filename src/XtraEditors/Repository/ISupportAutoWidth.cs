using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    //
    // Summary:
    //     Represents an object that supports automatic width calculation.
    [ComVisible(true)]
    public interface ISupportAutoWidth {
        // Summary:
        //     Gets a value specifying whether the popup window width fits item content and
        //     scaled footer width.
        //
        // Returns:
        //     true if the popup window width fits item content and scaled footer width;
        //     otherwise, false.
        bool AutoWidth { get; }
    }
}
