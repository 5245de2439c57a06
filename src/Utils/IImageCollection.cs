/*
 * Declares image-collection contracts. These are handler delegates for image-size queries and
 * image resolution, a plain image source, the full IImageCollection component, a helper that
 * exposes an owner control, and a choice between the collection's image size and each image's own
 * size.
 */
namespace DevExpress.Utils {
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using DevExpress.XtraEditors.DXErrorProvider;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    [ComVisible(true)]
    public delegate void ImageCollectionGetImageSizeEventHandler(object sender, ImageCollectionGetImageSizeEventArgs e);
    [ComVisible(true)]
    public delegate void ImageCollectionResolveImageEventHandler(object sender, ImageCollectionResolveImageEventArgs e);
    [ComVisible(true)]
    public interface IImageSource {
        System.Collections.ObjectModel.ReadOnlyCollection<Image> GetImageList();
    }
    /// <summary>
    /// Images are looked up by integer ID or by string key. Both GetImageList methods in this file
    /// return ReadOnlyCollection objects, so callers cannot add through the returned list. This one
    /// yields ImageInfo entries, while IImageSource yields plain Images.
    /// </summary>
    [ComVisible(true)]
    public interface IImageCollection : IComponent, IDisposable {
        Size ImageSize { get; }
        int ImageCount { get; }
        bool IsScaled { get; }
        void AddImage(Image image);
        void AddImage(Image image, string name);
        void AddImageStrip(Image image);
        void Clear();
        void BeginUpdate();
        void EndUpdate();
        Image GetImage(int imageID);
        Image GetImage(string imageKey);
        void AddRange(IEnumerable<ImageInfo> images);
        bool Remove(ImageInfo imageInfo);
        System.Collections.ObjectModel.ReadOnlyCollection<ImageInfo> GetImageList();
    }
    [ComVisible(true)]
    public interface IImageCollectionHelper {
        Control OwnerControl { get; }
    }
    [ComVisible(true)]
    public enum SharedImageCollectionImageSizeMode {
        /// <summary>
        /// This member is zero, so an unset field of this enum means using the collection's image
        /// size.
        /// </summary>
        UseCollectionImageSize,
        UseImageSize,
    }
}
