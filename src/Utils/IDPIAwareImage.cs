/*
 * Declares COM-visible contracts for an image identified by an integer ID and for an owner that
 * returns, for such an image, its ID or the Image itself.
 */
namespace DevExpress.Utils {
    using System.Drawing;
    using DevExpress.Utils.Animation;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IDPIAwareImage {
        int ImageID { get; }
    }
    [ComVisible(true)]
    public interface IDPIAwareImageOwner {
        int GetImageID(IDPIAwareImage image);
        Image GetImage(IDPIAwareImage image);
    }
}
