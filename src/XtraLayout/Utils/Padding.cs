/*
 * Value type holding four integer sides, with value equality; Empty has all four sides at zero.
 */
namespace DevExpress.XtraLayout.Utils {
	public struct Padding {
		public static readonly Padding Empty = new Padding(0);
		int left, top, right, bottom;
		public Padding(int all) : this(all, all, all, all) { }
		public Padding(int left, int top, int right, int bottom) {
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
		public int Left { get { return left; } set { left = value; } }
		public int Top { get { return top; } set { top = value; } }
		public int Right { get { return right; } set { right = value; } }
		public int Bottom { get { return bottom; } set { bottom = value; } }
		public static bool operator ==(Padding a, Padding b) {
			return a.left == b.left && a.top == b.top && a.right == b.right && a.bottom == b.bottom;
		}
		public static bool operator !=(Padding a, Padding b) {
			return !(a == b);
		}
		public override bool Equals(object obj) {
			// Boxed values of any other type, and null, compare unequal.
			return obj is Padding && this == (Padding)obj;
		}
		public override int GetHashCode() {
			// Each side is shifted to a different byte before the XOR, so (1,0,0,0) hashes to 1
			// and (0,1,0,0) to 256. Sides above 255 overlap one another, and the high bits of
			// bottom are shifted out.
			return left ^ (top << 8) ^ (right << 16) ^ (bottom << 24);
		}
	}
}
