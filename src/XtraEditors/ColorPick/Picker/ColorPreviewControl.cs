/*
 * Shows a color swatch. The control holds a Color and asks for a refresh through
 * OnPropertiesChanged whenever the color changes. Its view info reads that color back from the
 * owner and insets the content rectangle by one pixel. The painter fills that rectangle with a
 * solid brush of the color.
 */
namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System.Drawing;
	using System.Drawing.Drawing2D;
  using DevExpress.XtraEditors.Drawing;
  using DevExpress.Utils.Extensions;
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

	internal class ColorPreviewControl : ColorPickControlBase {
    Color color;
    public ColorPreviewControl() : base() {
      this.color = Color.Empty;
    }
    public Color Color {
      get { return color; } 
      set { 
        // Setting the same color again returns early, so no property-change refresh is triggered.
        if(Color == value) return;
        this.color = value;
        OnPropertiesChanged();
      }
    }
    protected override ColorPickControlBaseViewInfo CreateViewInfo() {
      return new ColorPreviewControlViewInfo(this);
    }
    protected override ColorPickControlBasePainter CreatePainter() {
      return new ColorPreviewControlPainter();
    }
	}
  internal class ColorPreviewControlViewInfo : ColorPickControlBaseViewInfo {
    public ColorPreviewControlViewInfo(ColorPreviewControl owner) : base(owner) {    }
    protected override Rectangle CalcContentRectCore(Rectangle bounds) {
      // Each side is inflated by -1, which leaves a one-pixel margin inside the control bounds.
      return bounds.WithInflate(-1, -1);
    }
    public Color Color { get { return Owner.Color; } }
    public new ColorPreviewControl Owner { get { return (ColorPreviewControl)base.Owner; } }
  }
  internal class ColorPreviewControlPainter : ColorPickControlBasePainter {
    public ColorPreviewControlPainter() { }
    protected override void DrawContent(ControlGraphicsInfoArgs info) {
      ColorPreviewControlViewInfo vi = (ColorPreviewControlViewInfo)info.ViewInfo;
			// The default Color.Empty has alpha 0, so a new preview fills with a fully transparent
			// color.
			info.Cache.FillRectangle(info.Cache.GetSolidBrush(vi.Color), vi.ContentRect);
    }
  }
}
