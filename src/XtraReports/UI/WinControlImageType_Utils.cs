namespace DevExpress.XtraReports.UI {
#pragma warning disable 1591
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum WinControlImageType_Utils {
        /// <summary>
        /// A vector image. Parts of this image scale properly, whereas others stay unchanged. Thus, for example, text within a vector image 
        /// can stay the same size, regardless of image scaling.
        /// </summary>
        Metafile,
        /// <summary>
        /// A raster image. A raster image is represented in the form of a matrix where individual values indicate the color of the pixels. 
        /// When the regions of this image are scaled, their blurriness change proportionately.
        /// </summary>
        Bitmap,
    }
#pragma warning restore 1591
}
