/*
 * Void callback that takes a GraphicsCache and an untyped info object, which the handler must cast
 * to the type it expects.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public delegate void DrawTextInvoker(GraphicsCache cache, object info);
}
