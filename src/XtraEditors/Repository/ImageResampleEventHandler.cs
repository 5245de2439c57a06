/*
 * Declares the handler signature for events that pass ImageResampleEventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public delegate void ImageResampleEventHandler(object sender, ImageResampleEventArgs e);
}
