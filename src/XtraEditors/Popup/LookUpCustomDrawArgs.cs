using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// The base of the lookup drop-down's custom-draw arguments: the graphics cache and the bounds drawn.
	/// </summary>
	public abstract class LookUpCustomDrawArgs {
		protected LookUpCustomDrawArgs(GraphicsCache cache) {
			Cache = cache;
		}
		public GraphicsCache Cache { get; private set; }
		public abstract Rectangle Bounds { get; }
	}
}
