using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    //
    // Summary:
    //     Represents an object that supports automatic height calculation.
    [ComVisible(true)]
    public interface ISupportAutoHeight {
        // Summary:
        //     Gets or sets the maximum height of the drop-down window relative to the repository
        //     item container. If less than 0 , the restriction is turned off.
        //
        // Returns:
        //     An integer value representing the maximum height of the drop-down window
        //     in pixels.
        int MaxHeight { get; set; }
        //
        // Summary:
        //     Gets or sets the maximum width of the drop-down window relative to the repository
        //     item container. If less than 0 , the restriction is turned off.
        //
        // Returns:
        //     An integer value representing the maximum width of the drop-down window in
        //     pixels.
        int MaxWidth { get; set; }
        //
        // Summary:
        //     Gets a value specifying whether the popup window height fits item content
        //     and scaled header height.
        //
        // Returns:
        //     true if the popup window height fits item content and scaled header height;
        //     otherwise, false.
        bool AutoHeight { get; }
    }
}
