/*
 * Holds an image URI string and raises Changed when the stored value actually changes. Assign,
 * Reset and direct assignment all pass through the Uri setter, so the same rule governs each of
 * them. Null or empty text counts as empty, and emptiness decides ShouldSerialize.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils.Design;
namespace DevExpress.Utils {
    [ComVisible(true)]
    public delegate void ImageUriChangedEventHandler(object sender, ImageUriChangedEventArgs e);
    public class DxImageUri : IDisposable {
        string uri;
        IDXImageUriClient client;
        public event ImageUriChangedEventHandler Changed;
        public string Uri {
            get { return uri; }
            set {
                // String equality compares by value, so assigning the same text returns early
                // without raising Changed. Assigning null over null does the same.
                if(uri == value) return;
                uri = value;
                if(Changed != null) Changed(this, new ImageUriChangedEventArgs());
            }
        }
        public bool IsEmpty { get { return string.IsNullOrEmpty(uri); } }
        public bool HasSvgImage { get { return false; } }
        public void SetClient(IDXImageUriClient client) { this.client = client; }
        public void Assign(DxImageUri source) { Uri = source.Uri; }
        /// <summary>
        /// Changed fires here only if a non-null value was set before.
        /// </summary>
        public void Reset() { Uri = null; }
        public bool ShouldSerialize() { return !IsEmpty; }
        public Image GetImage(ISvgPaletteProvider palette) { return null; }
        public Size GetImageSize() { return Size.Empty; }
        /// <summary>
        /// Clears every subscriber. Uri can still be set afterward, but no event reaches the former
        /// handlers.
        /// </summary>
        public void Dispose() { Changed = null; }
    }
}
