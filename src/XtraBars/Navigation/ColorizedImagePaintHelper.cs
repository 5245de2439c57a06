/*
 * Paints label images either unchanged or tinted with a colour, using a colour matrix that scales
 * each RGB channel by that colour's component.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraBars.Navigation {
	[ComVisible(true)]
	public class ColorizedImagePaintHelper {
		static float[][] matrix;
		public static void DrawImage(ObjectInfoArgs e) {
			LabelInfoArgs args = e as LabelInfoArgs;
			System.Drawing.Image image = args.Appearance.GetImage(ObjectState.Normal);
			if (image != null) {
				System.Drawing.Rectangle sourceRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, image.Size);
				// With glyph skinning off, the image is drawn untinted and its enabled state is
				// respected.
				if (!args.GetAllowGlyphSkinning()) {
					e.Cache.Paint.DrawImage(e.Graphics, image, args.ImageBounds, sourceRect, args.DrawImageEnabled);
					return;
				}
				e.Cache.Paint.DrawImageWithColorMatrix(e.Graphics, image, args.ImageBounds, sourceRect, ColorizedImagePaintHelper.CreateColorMatrix(args.Appearance.ForeColor));
			}
		}
		public static System.Drawing.Imaging.ColorMatrix CreateColorMatrix(System.Drawing.Color color) {
			// One static array is built once, then overwritten on every call before it is copied
			// into a new ColorMatrix.
			if (matrix == null) {
				matrix = new float[][] {
				new float[] { 0, 0, 0, 0, 0},
				new float[] { 0, 0, 0, 0, 0},
				new float[] { 0, 0, 0, 0, 0},
				new float[] { 0, 0, 0, 1f, 0},
				new float[] { 0, 0, 0, 0, 1f}
			   };
			}
			// For colour (255, 128, 0), the scales are 1, about 0.502 and 0, so a white pixel
			// turns (255, 128, 0) while alpha is kept by the 1 at [3][3].
			matrix[0][0] = color.R / (float)0xff;
			matrix[1][1] = color.G / (float)0xff;
			matrix[2][2] = color.B / (float)0xff;
			return new System.Drawing.Imaging.ColorMatrix(matrix);
		}
	}
}
