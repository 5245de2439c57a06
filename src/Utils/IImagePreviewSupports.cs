/*
 * Lets an object supply a preview Image through CreatePreview.
 */
namespace DevExpress.Utils {
    using System.Drawing;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IImagePreviewSupports {
        Image CreatePreview();
    }
}
