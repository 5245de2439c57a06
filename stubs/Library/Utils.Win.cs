// Stand-in: Windows, COM, DirectX (Direct2D, Direct3D 11, DXGI), UI Automation and shell
// interop that src/Utils declares against: native interfaces, structures and enums, and the
// taskbar jump-list shell calls. Nothing here talks to Windows.
using System;

namespace DevExpress.Utils.DirectXPaint {
	public interface ID2D1Factory { }
	public interface ID2D1StrokeStyle { }
	public interface ID2D1Geometry { }
	public interface ID2D1PathGeometry { }
	public interface ID2D1GeometryRealization { }
	public interface ID2D1SimplifiedGeometrySink { }
	public interface ID2D1TessellationSink { }
	public interface ID3D11Texture2D { }
	public interface ID3D11ShaderResourceView { }
	public interface ID3D11RenderTargetView { }
	public interface ID3D11PixelShader { }
	public interface IDXGISurface { }
	public struct D2D_MATRIX_3X2_F { }
	public struct D2D_RECT_F { }
	public struct D2D_POINT_2F { }
	public struct D3D11_BUFFER_DESC { }
	public struct D3D11_SUBRESOURCE_DATA { }
	public struct D3D11_TEXTURE2D_DESC { }
	public struct D3D11_SHADER_RESOURCE_VIEW_DESC { }
	public struct D3D11_RENDER_TARGET_VIEW_DESC { }
	public enum D2D1_GEOMETRY_RELATION { }
	public enum D2D1_GEOMETRY_SIMPLIFICATION_OPTION { }
	public enum D2D1_COMBINE_MODE { }
	public enum D3D11_RESOURCE_DIMENSION { }
	public enum DXGI_FORMAT { }
	public enum D3D_FEATURE_LEVEL { }
}
namespace DevExpress.Utils.Automation {
	public interface IRawElementProviderSimple { }
}
namespace DevExpress.Utils.Taskbar.Core {
	public static class JumpListInternal {
		public static void AddToRecent(string path) { }
	}
}
namespace DevExpress.Utils.Drawing.Helpers {
	public static class NativeMethods {
		/// <summary>
		/// Always false here, while the Windows IsZoomed call reports whether the window is
		/// maximized.
		/// </summary>
		public static bool IsZoomed(IntPtr hWnd) { return false; }
		public struct RECT {
			public RECT(System.Drawing.Rectangle r) { }
		}
		/// <summary>
		/// Returns IntPtr.Zero, the value the Windows call gives only on failure, instead of a
		/// region handle.
		/// </summary>
		public static IntPtr CreateRectRgn(int left, int top, int right, int bottom) { return IntPtr.Zero; }
		public static bool SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool redraw) { return false; }
	}
}
