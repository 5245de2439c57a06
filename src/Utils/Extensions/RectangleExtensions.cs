using System.Drawing;

namespace DevExpress.Utils.Extensions {
	public static class RectangleExtensions {
		/// <summary>
		/// A copy of the rectangle inflated as Rectangle.Inflate does (dx on each side, dy on the top
		/// and bottom); the rectangle itself is unchanged.
		/// </summary>
		public static Rectangle WithInflate(this Rectangle rect, int dx, int dy) {
			rect.Inflate(dx, dy);
			return rect;
		}
	}
}
