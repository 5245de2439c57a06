using System.Runtime.InteropServices;
namespace DevExpress.Utils {
    /// <summary>
    /// Handler signature for changes to an image URI.
    /// </summary>
    [ComVisible(true)]
    public delegate void ImageUriChangedEventHandler(object sender, ImageUriChangedEventArgs e);
}
