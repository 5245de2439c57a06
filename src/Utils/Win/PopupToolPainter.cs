/*
 * Paints a popup tool window by filling its whole area with a skin element and then drawing
 * borders, which the base class leaves empty. The skin comes from the look-and-feel passed in with
 * the window. The base uses the PDF viewer search-panel element, and ToolWindowPainter switches to
 * the common group-panel element unless the window asks for skin padding.
 */
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using System.Runtime.InteropServices;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Drawing;
namespace DevExpress.Utils.Win {
	[ComVisible(true)]
	public abstract class ToolWindowPainterBase {
		BasePopupToolWindow owner;
		ISupportLookAndFeel lookAndFeel;
		public ToolWindowPainterBase(BasePopupToolWindow owner, ISupportLookAndFeel lookAndFeel) {
			this.owner = owner;
			this.lookAndFeel = lookAndFeel;
		}
		public virtual void Draw(PaintEventArgs e) {
			// The cache wraps the paint arguments and is disposed after both drawing steps finish.
			using(GraphicsCache cache = new GraphicsCache(e)) {
				Draw(cache);
			}
		}
		public virtual void Draw(GraphicsCache cache) {
			DrawBackground(cache);
			DrawBorders(cache);
		}
		protected virtual void DrawBackground(GraphicsCache cache) {
			SkinElementInfo info = new SkinElementInfo(GetBackgroundElement(), Bounds);
			ObjectPainter.DrawObject(cache, SkinElementPainter.Default, info);
		}
		protected virtual void DrawBorders(GraphicsCache cache) {
		}
		protected internal SkinElement GetBackgroundElement() {
			// With no look-and-feel there is no skin provider, so no element is looked up and null
			// is returned.
			if(SkinProvider == null) return null;
			return GetBackgroundElementCore();
		}
		protected virtual SkinElement GetBackgroundElementCore() {
			return PdfViewerSkins.GetSkin(SkinProvider)[PdfViewerSkins.SearchPanel];
		}
		/// <summary>
		/// Starts at the origin and covers the tool window's full Size.
		/// </summary>
		protected internal Rectangle Bounds { get { return new Rectangle(Point.Empty, ToolWindow.Size); } }
		protected ISkinProvider SkinProvider { get { return LookAndFeel == null ? null : LookAndFeel.LookAndFeel; } }
		protected ISupportLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		protected BasePopupToolWindow ToolWindow { get { return owner; } }
	}
	[ComVisible(true)]
	public class ToolWindowPainter : ToolWindowPainterBase {
		public ToolWindowPainter(BasePopupToolWindow toolWindow, ISupportLookAndFeel lookAndFeel)
			: base(toolWindow, lookAndFeel) {
		}
		protected override SkinElement GetBackgroundElementCore() {
			if(ToolWindow.ShouldUseSkinPadding) return base.GetBackgroundElementCore();
			return CommonSkins.GetSkin(SkinProvider)[CommonSkins.SkinGroupPanel];
		}
	}
}
