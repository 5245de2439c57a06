namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Drawing;

	/// <summary>
	/// A slider of the color picker: pressing or dragging the left mouse button sets the value at
	/// the mouse point.
	/// </summary>
	public abstract class ValueSelectorControlBase : ColorPickControlBase {
		protected ValueSelectorControlBase() { }
		protected override ColorPickControlBaseViewInfo CreateViewInfo() { return CreateSelectorControlViewInfo(); }
		protected override ColorPickControlBasePainter CreatePainter() { return CreateSelectorControlPainter(); }
		protected abstract ValueSelectorControlViewInfo CreateSelectorControlViewInfo();
		protected abstract ValueSelectorControlPainter CreateSelectorControlPainter();
		protected abstract void UpdateValueWithMouse(Point point);
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			if(e.Button == MouseButtons.Left) UpdateValueWithMouse(e.Location);
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			if(e.Button == MouseButtons.Left) UpdateValueWithMouse(e.Location);
		}
	}
	/// <summary>
	/// The slider's layout: the thumb position within the content rectangle.
	/// </summary>
	public class ValueSelectorControlViewInfo : ColorPickControlBaseViewInfo {
		public ValueSelectorControlViewInfo(ValueSelectorControlBase owner) : base(owner) { }
		public int ThumbPosition { get { return CalcThumbPosition(); } }
		protected virtual int CalcThumbPosition() { return 0; }
	}
	/// <summary>
	/// Paints the slider's background and then its thumbs.
	/// </summary>
	public abstract class ValueSelectorControlPainter : ColorPickControlBasePainter {
		protected virtual Size ThumbSize { get { return new Size(8, 4); } }
		protected override void DrawContent(ControlGraphicsInfoArgs info) {
			DrawBackground(info);
			foreach(Point[] thumb in CreateThumb(info))
				info.Graphics.FillPolygon(Brushes.Black, thumb);
		}
		protected virtual void DrawBackground(ControlGraphicsInfoArgs info) { }
		protected abstract Point[][] CreateThumb(ControlGraphicsInfoArgs info);
	}
}
