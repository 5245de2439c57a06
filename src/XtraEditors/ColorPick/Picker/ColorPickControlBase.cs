namespace DevExpress.XtraEditors.ColorPick.Picker {
	using System;
	using System.Drawing;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.ViewInfo;

	/// <summary>
	/// The base of the color picker's parts: a control with its own view info (the content
	/// rectangle inside the client area) and painter.
	/// </summary>
	public abstract class ColorPickControlBase : BaseControl {
		ColorPickControlBaseViewInfo viewInfo;
		ColorPickControlBasePainter painter;
		protected ColorPickControlBase() { }
		protected internal ColorPickControlBaseViewInfo ViewInfo {
			get {
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		protected internal ColorPickControlBasePainter Painter {
			get {
				if(painter == null) painter = CreatePainter();
				return painter;
			}
		}
		protected abstract ColorPickControlBaseViewInfo CreateViewInfo();
		protected abstract ColorPickControlBasePainter CreatePainter();
		protected virtual void OnPropertiesChanged() {
			Invalidate();
		}
		protected static int CheckRange(int value, int min, int max) {
			return Math.Max(min, Math.Min(max, value));
		}
		protected static int Round(double value) {
			return (int)Math.Round(value);
		}
	}
	/// <summary>
	/// The content rectangle of a color picker part, taken from the owner's client area.
	/// </summary>
	public class ColorPickControlBaseViewInfo : BaseControlViewInfo {
		readonly ColorPickControlBase owner;
		public ColorPickControlBaseViewInfo(ColorPickControlBase owner) {
			this.owner = owner;
		}
		public ColorPickControlBase Owner { get { return owner; } }
		public new Rectangle ContentRect { get { return CalcContentRectCore(new Rectangle(Point.Empty, Owner.ClientSize)); } }
		protected virtual Rectangle CalcContentRectCore(Rectangle bounds) {
			return bounds;
		}
		protected static int Round(double value) {
			return (int)Math.Round(value);
		}
	}
	public class ColorPickControlBasePainter : BaseControlPainter {
	}
}
