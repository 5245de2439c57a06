/*
 * Provides a vertical hue selector whose value lies in the range 0 to 360. Mouse Y is mapped
 * linearly onto that range. The view info maps the value back to a pixel row for the thumb, so
 * both directions share the same scale of ContentRect.Height per 360 units. The painter fills the
 * strip with a top-to-bottom hue gradient. It draws one triangle on the left edge and one on the
 * right, both pointing inward at the thumb row.
 */
namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System;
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

	internal class ZColorControl : ValueSelectorControlBase {
		int zValue;
		public ZColorControl() : base() {
			this.zValue = 0;
		}
    public int ZValue {
			get { return zValue; }
			set {
				// The value is passed through CheckRange with bounds 0 and 360 before the equality
				// test. The comparison and the change event therefore both use the adjusted value.
				value = CheckRange(value, 0, 360);
				if(ZValue == value) return;
				this.zValue = value;
				OnZValueChanged();
			}
    }
    EventHandler onZValueChanged;
    public event EventHandler ZValueChanged { add { onZValueChanged += value; } remove { onZValueChanged -= value; } }
    /// <summary>
    /// Subscribers to ZValueChanged are called before OnPropertiesChanged triggers the control's
    /// refresh.
    /// </summary>
    protected virtual void OnZValueChanged() {
      if(onZValueChanged != null)
				onZValueChanged(this, EventArgs.Empty);
      OnPropertiesChanged();
		}
		protected override void UpdateValueWithMouse(Point point) {
			// The clamped Y is scaled onto 0..360. For example, with a content height of 200, a
			// click at Y 50 gives 360 * 50 / 200 = 90.
			ZValue = Round(360d * CheckRange(point.Y, 0, ViewInfo.ContentRect.Height) / (double)ViewInfo.ContentRect.Height);
		}
    protected override ValueSelectorControlPainter CreateSelectorControlPainter() {
      return new ZColorControlPainter();
    }
    protected override ValueSelectorControlViewInfo CreateSelectorControlViewInfo() {
      return new ZColorControlViewInfo(this);
    }
    internal new ZColorControlViewInfo ViewInfo { get { return (ZColorControlViewInfo)base.ViewInfo; } }
	}
  internal class ZColorControlViewInfo : ValueSelectorControlViewInfo {
    public ZColorControlViewInfo(ZColorControl owner) : base(owner) {}
    protected override int CalcThumbPosition() {
      // This is the inverse of UpdateValueWithMouse. With a ZValue of 90 and a height of 200, the
      // thumb sits at row 200 * 90 / 360 = 50.
      return Round((double)ContentRect.Height * (double)Owner.ZValue / (double)360);
    }
    internal new ZColorControl Owner { get { return (ZColorControl)base.Owner; } }
  }
	internal class ZColorControlPainter : ValueSelectorControlPainter {
		public ZColorControlPainter() {}
		protected override void DrawBackground(ControlGraphicsInfoArgs info) {
			ZColorControlViewInfo vi = (ZColorControlViewInfo)info.ViewInfo;
			using(Brush brush = CreateBackgroundBrush(info))
				info.Cache.FillRectangle(brush, vi.ContentRect);
		}
		protected virtual Brush CreateBackgroundBrush(ControlGraphicsInfoArgs info) {
			ZColorControlViewInfo vi = (ZColorControlViewInfo)info.ViewInfo;
			// Angle 90 makes the gradient vertical. The seven stops at sixths run red, yellow,
			// green, cyan, blue, magenta and back to red, so values 0 and 360 both show red.
			LinearGradientBrush backGradientBrush = new LinearGradientBrush(vi.ContentRect, Color.Red, Color.Black, 90f, false);
			backGradientBrush.InterpolationColors = new ColorBlend() {
				Positions = new float[] { 0.0f, 1f / 6, 2f / 6, 0.5f, 4f / 6, 5f / 6, 1f },
        Colors = new Color[] { Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 255, 255), Color.FromArgb(0, 0, 255), Color.FromArgb(255, 0, 255), Color.FromArgb(255, 0, 0) }
			};
			// The caller owns the returned brush; DrawBackground disposes it through its using
			// block.
			return backGradientBrush;
		}
		protected override Point[][] CreateThumb(ControlGraphicsInfoArgs info) {
			return new Point[][] {
				CreateLeftThumb(info), 
				CreateRightThumb(info)
			};
		}
		protected virtual Point[] CreateLeftThumb(ControlGraphicsInfoArgs info) {
			ZColorControlViewInfo vi = (ZColorControlViewInfo)info.ViewInfo;
			Rectangle rect = vi.ContentRect;
			int lt = rect.Left;
      // Because the strip is vertical, ThumbSize.Height sets how far the triangle reaches
      // horizontally and ThumbSize.Width sets its vertical spread. The apex points right at the
      // thumb row.
      return new Point[] { new Point(lt + ThumbSize.Height, vi.ThumbPosition), new Point(lt, vi.ThumbPosition - ThumbSize.Width / 2), new Point(lt, vi.ThumbPosition + ThumbSize.Width / 2) };
		}
		protected virtual Point[] CreateRightThumb(ControlGraphicsInfoArgs info) {
			ZColorControlViewInfo vi = (ZColorControlViewInfo)info.ViewInfo;
			Rectangle rect = vi.ContentRect;
			// Rectangle.Right is exclusive, so the right triangle's base sits on column Right - 1
			// and its apex points left.
			int rt = rect.Right - 1;
			return new Point[] { new Point(rt - ThumbSize.Height, vi.ThumbPosition), new Point(rt, vi.ThumbPosition - ThumbSize.Width / 2), new Point(rt, vi.ThumbPosition + ThumbSize.Width / 2) };
		}
	}
}
