/*
 * Disposable holder of clipping data in several forms: a GDI+ Region, an IntPtr form, a DirectX
 * RectangleF, and optional saved maximum bounds.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public interface IGraphicsClipState : IDisposable {
		Region ClipRegion { get; }
		IntPtr ClipRegionAPI { get; }
		Rectangle? SavedMaximumClipBounds { get; }
		System.Drawing.RectangleF DirectXClipRegion { get;}
	}
}
