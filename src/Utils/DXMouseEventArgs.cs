using System.Windows.Forms;

namespace DevExpress.Utils {
	/// <summary>
	/// Mouse event arguments with a Handled flag. Arguments made from a HandledMouseEventArgs (the
	/// mouse wheel's) pass Handled back to it on Sync.
	/// </summary>
	public class DXMouseEventArgs : MouseEventArgs {
		readonly MouseEventArgs source;
		public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
		DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) {
			this.source = e;
		}
		public bool Handled { get; set; }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) {
			DXMouseEventArgs args = e as DXMouseEventArgs;
			return args ?? new DXMouseEventArgs(e);
		}
		public void Sync() {
			HandledMouseEventArgs handled = source as HandledMouseEventArgs;
			if(handled != null) handled.Handled = Handled;
		}
	}
}
