using System.Runtime.InteropServices;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository {
    //
    // Summary:
    //     Lists interfaces declaring horizontal alignment options for popup items.
    [ComVisible(true)]
    public interface IHorzAlignmentProvider {
        // Summary:
        //     Gets a value specifying how item content is horizontally aligned.
        //
        // Returns:
        //     A DevExpress.Utils.HorzAlignment enumeration value indicating how item content
        //     is horizontally aligned.
        HorzAlignment Alignment { get; }
    }
}
