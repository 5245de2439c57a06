/*
 * Declares COM-visible handler delegates for item-collection changes and for image-options Changed
 * and Changing events.
 */
namespace DevExpress.Utils
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void ItemCollectionChangedEventHandler(object sender, ItemCollectionChangedEventArgs e);
    [ComVisible(true)]
    public delegate void ImageOptionsChangedEventHandler(object sender, ImageOptionsChangedEventArgs args);
    [ComVisible(true)]
    public delegate void ImageOptionsChangingEventHandler(object sender, ImageOptionsChangingEventArgs args);
}
