/*
 * Defines the three animation kinds that an IAnimatedItem reports through its AnimationType
 * property.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public enum AnimationType { Default, Simple, Cycle }
}
