/*
 * Flags enum of visual states. Its values are powers of two, so they combine, and Normal is zero.
 */
using System;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
	/// <summary>
	/// For example, Hot | Selected is 9. Testing for Normal needs a comparison with zero, because
	/// HasFlag(Normal) is always true.
	/// </summary>
	[Flags]
	[ComVisible(true)]
	public enum ObjectState {
		Normal = 0,
		Hot = 1,
		Pressed = 2,
		Disabled = 4,
		Selected = 8
	}
}
