using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    //
    // Summary:
    //     Provides access to members that specify clipboard contents as DevExpress.XtraExport.Helpers.IClipboardData
    //     object.
    [ComVisible(true)]
    public interface IClipboardSource {
        // Summary:
        //     Retrieves clipboard data.
        //
        // Returns:
        //     An DevExpress.XtraExport.Helpers.IClipboardData object containing clipboard
        //     data.
        IClipboardData GetData();
    }
}
