/*
 * Translates a given system Color into the color to use and reports the active look-and-feel
 * style.
 */
using System.Runtime.InteropServices;
using DevExpress.LookAndFeel;
using System.Drawing;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public interface ISystemColorProvider {
		Color GetSystemColor(Color systemColor);
		ActiveLookAndFeelStyle LookAndFeelStyle { get; }
	}
}
