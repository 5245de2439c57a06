/*
 * Provides one shared Empty shortcut, built with the default constructor.
 */
namespace DevExpress.Utils {
	public class KeyShortcut {
		public static readonly KeyShortcut Empty = new KeyShortcut();
	}
}
