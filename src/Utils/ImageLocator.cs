/*
 * Loads an InnerImage for a DPI-aware image, reports whether it is local, and carries a settable
 * owner.
 */
namespace DevExpress.Utils
{
    using DevExpress.Utils.Animation;
    using DevExpress.Utils.Drawing;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface ImageLocator
    {
        InnerImage LoadImage(IDPIAwareImage awareImage);

        bool IsLocal { get; }

        IDPIAwareImageOwner Owner { get; set; }
    }
}
