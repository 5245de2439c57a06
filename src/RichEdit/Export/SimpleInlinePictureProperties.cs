/*
 * Holds picture settings for inline-picture export as plain auto-properties. The constructor calls
 * Reset to set the crop, size and crop-mode defaults.
 */
using System.Drawing;

namespace DevExpress.RichEdit.Export
{
    public class SimpleInlinePictureProperties : IInlinePictureProperties, IPictureProperties, IResettable
    {
        public SimpleInlinePictureProperties()
        {
            this.Reset();
        }
        #region IInlinePictureProperties Members
        public Color FillColor { get; set; }
        public PictureSize Size { get; set; }
        public ImageCrop ImageCrop { get; set; }
        public CropMode CropMode { get; set; }
        #endregion
        /// <summary>
        /// FillColor is not touched here, so it keeps its current value.
        /// </summary>
        public void Reset()
        {
            this.ImageCrop = ImageCrop.Empty;
            this.Size = PictureSize.NoScale;
            this.CropMode = CropMode.CropBeforeApplySize;
        }
    }
}
