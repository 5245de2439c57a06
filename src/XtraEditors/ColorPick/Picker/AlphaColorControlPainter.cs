/*
 * Draws the horizontal alpha slider for a color picker. A checkerboard is painted first, then a
 * left-to-right gradient runs from the fully transparent to the fully opaque form of the view
 * info's color. Two triangles mark the current position: one hangs from the top edge and one rises
 * from the bottom edge. Both sit at the view info's ThumbPosition.
 */
namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System.Drawing;
	using System.Drawing.Drawing2D;
  using DevExpress.XtraEditors.Drawing;
	using DevExpress.Utils;
  using DevExpress.XtraEditors.Frames;
  using DevExpress.Accessibility;
  using System.Windows.Forms;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraEditors.ViewInfo;
  using DevExpress.LookAndFeel;
  using DevExpress.XtraEditors.Popup;
  using DevExpress.Utils.Design;
  using DevExpress.Utils.Serializing;
	using System.Security.Permissions;
  using DevExpress.Utils.Drawing;
  using DevExpress.Skins;
  using DevExpress.LookAndFeel.Design;


	internal class AlphaColorControlPainter : ValueSelectorControlPainter {
		public AlphaColorControlPainter() {}
		protected override void DrawBackground(ControlGraphicsInfoArgs info) {
			AlphaColorControlViewInfo vi = (AlphaColorControlViewInfo)info.ViewInfo;
			// The checkerboard must be filled before the gradient so that it shows through the
			// gradient's transparent left end. Reversing these two fills would hide the pattern.
			using(Brush brush = CreateBackgroundBrush())
				info.Cache.FillRectangle(brush, vi.ContentRect);
			using(Brush brush = CreateGradientBrush(info))
				info.Cache.FillRectangle(brush, vi.ContentRect);
		}
		protected override Point[][] CreateThumb(ControlGraphicsInfoArgs info) {
			return new Point[][] {
				CreateTopThumb(info),
				CreateBottomThumb(info)
			};
		}
		protected virtual Point[] CreateTopThumb(ControlGraphicsInfoArgs info) {
			AlphaColorControlViewInfo vi = (AlphaColorControlViewInfo)info.ViewInfo;
			int pos = vi.ThumbPosition;
			Rectangle rect = vi.ContentRect;
      // The triangle points down from the top edge. For example, with pos 50, a thumb width of 10
      // and a thumb height of 6, the points are (50, Top+6), (45, Top) and (55, Top).
      return new Point[] { new Point(pos, rect.Top + ThumbSize.Height), new Point(pos - ThumbSize.Width / 2, rect.Top), new Point(pos + ThumbSize.Width / 2, rect.Top) };
		}
    protected virtual Point[] CreateBottomThumb(ControlGraphicsInfoArgs info) {
			AlphaColorControlViewInfo vi = (AlphaColorControlViewInfo)info.ViewInfo;
			int pos = vi.ThumbPosition;
			Rectangle rect = vi.ContentRect;
      // Rectangle.Bottom is exclusive, so the last drawable row is Bottom - 1.
      int bt = rect.Bottom - 1;
			return new Point[] { new Point(pos, bt - ThumbSize.Height), new Point(pos - ThumbSize.Width / 2, bt), new Point(pos + ThumbSize.Width / 2, bt) };
		}
    protected virtual Brush CreateBackgroundBrush() {
			return new HatchBrush(HatchStyle.LargeCheckerBoard, Color.LightGray, Color.White);
		}
		protected virtual Brush CreateGradientBrush(ControlGraphicsInfoArgs info) {
			AlphaColorControlViewInfo vi = (AlphaColorControlViewInfo)info.ViewInfo;
			// Alpha is forced to 255 so the right end is opaque whatever alpha the current color
			// has. The left end keeps the same RGB with alpha 0, and angle 0 makes the gradient
			// run left to right.
			Color color = Color.FromArgb(255, vi.Color);
			return new LinearGradientBrush(vi.ContentRect, Color.FromArgb(0, color), color, 0f, false);
		}
	}
}
