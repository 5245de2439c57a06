/*
 * Native helpers for popup tool windows: turning redraw off and on, clipping a window to a region,
 * hiding it with near-zero opacity, and forcing a repaint through RedrawWindow.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.Utils.Extensions;
using DevExpress.Utils;
namespace DevExpress.Utils.Win {
	internal static class PopupToolUtils {
		/// <summary>
		/// Kept just above zero rather than at zero; IsHiddenWithOpacity recognises a window hidden
		/// this way by comparing its opacity against this same value.
		/// </summary>
		const double ZeroOpacity = 0.001d;
		const int WM_SETREDRAW = 0x000B;
		public static void SupressRedraw(BasePopupToolWindow form) {
			form.SendMessage(WM_SETREDRAW, 0, 0);
		}
		public static void ResumeRedraw(BasePopupToolWindow form) {
			form.SendMessage(WM_SETREDRAW, 1, 0);
		}
		public static void SetFormRegion(BasePopupToolWindow form, Rectangle rect) {
			// The arguments are left, top, right and bottom; for Rectangle.Empty all four are 0,
			// which gives an empty region that clips the whole window away.
			IntPtr ntRgn = NativeMethods.CreateRectRgn(rect.Left, rect.Top, rect.Right, rect.Bottom);
			if(ntRgn != IntPtr.Zero)
				NativeMethods.SetWindowRgn(form.Handle, ntRgn, true);
		}
		public static void ResetFormRegion(BasePopupToolWindow form) {
			// Passing a null region removes the clipping, so the whole window shows again.
			NativeMethods.SetWindowRgn(form.Handle, IntPtr.Zero, true);
		}
		public static void SetZeroRegion(BasePopupToolWindow form) {
			SetFormRegion(form, Rectangle.Empty);
		}
		public static void HideWithOpacity(BasePopupToolWindow form) {
			form.Opacity = ZeroOpacity;
		}
		public static bool IsHiddenWithOpacity(BasePopupToolWindow form) {
			// double.Epsilon is the smallest positive double, so this is in effect an exact match
			// with ZeroOpacity.
			return Math.Abs(form.Opacity - ZeroOpacity) <= double.Epsilon;
		}
		public static void RedrawWindow(Form form, RedrawWindowFlags flags) {
			Rectangle rect = new Rectangle(Point.Empty, form.Size);
			RedrawWindow(form, rect, flags);
		}
		[System.Security.SecuritySafeCritical]
		public static void RedrawWindow(Form form, Rectangle rect, RedrawWindowFlags flags) {
			NativeMethods.RECT r = new NativeMethods.RECT(rect);
			RedrawWindow(form.Handle, ref r, IntPtr.Zero, flags);
		}
		[DllImport("user32.dll", EntryPoint = "RedrawWindow")]
		private static extern bool RedrawWindow(IntPtr hWnd, [In] ref NativeMethods.RECT lprcUpdate, IntPtr hrgnUpdate, RedrawWindowFlags flags);
		[
		Flags]
		public enum RedrawWindowFlags : uint {
			Invalidate = 0x1,
			InternalPaint = 0x2,
			Erase = 0x4,
			Validate = 0x8,
			NoInternalPaint = 0x10,
			NoErase = 0x20,
			NoChildren = 0x40,
			AllChildren = 0x80,
			UpdateNow = 0x100,
			EraseNow = 0x200,
			Frame = 0x400,
			NoFrame = 0x800,
			InvalidateWithChildren = Invalidate | AllChildren
		};
	}
}
