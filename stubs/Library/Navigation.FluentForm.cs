// Stand-in for the Fluent Design form's window frame: the form with its navigation pane and
// acrylic settings, and the frame painter that lays out and draws the caption, icon and text.
// The painter keeps the caption, icon and text bounds, the margins and the text it is given;
// it measures, draws and asks Windows nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DirectXPaint.DirectComposition;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars {
	/// <summary>
	/// The form builds its frame control once, in its constructor, and exposes the navigation
	/// control as a direct-composition source only when it implements that interface; otherwise
	/// that property is null. The painter reaches the form by casting its owner, so on any other
	/// control IsXtraFormMaximized is false. The right-to-left checks all follow IsRightToLeft,
	/// FormWidth follows FormBounds, and icon bounds come back unchanged.
	/// </summary>
	public enum FluentDesignCaptionPaintMode { Default, IncludeNavigationControl }
}
namespace DevExpress.XtraBars.FluentDesignSystem {
	public interface ISupportChangeCaptionPaintMode {
		void SetCaptionPaintMode(FluentDesignCaptionPaintMode paintMode);
	}
	public class FluentDesignFormControl : Control {
		public bool AcrylicEffectEnabled { get; set; }
	}
	public class FluentDesignForm : Form {
		public FluentDesignForm() {
			FluentDesignFormControl = new FluentDesignFormControl();
		}
		public AccordionControl NavigationControl { get; set; }
		public ISupportDirectComposition ISDCNavigationControl { get { return NavigationControl as ISupportDirectComposition; } }
		public FluentDesignFormControl FluentDesignFormControl { get; private set; }
		public bool IsMaximized { get { return WindowState == FormWindowState.Maximized; } }
		public bool EnableAcrylicAccent { get; set; }
		public bool ExtendNavigationControlToFormTitle { get; set; }
	}
	public class FluentDesignFormPainter {
		public FluentDesignFormPainter(Control owner, ISkinProvider provider) {
			Owner = owner;
			Provider = provider;
		}
		public Control Owner { get; private set; }
		public ISkinProvider Provider { get; private set; }
		protected FluentDesignForm FluentDesignForm { get { return Owner as FluentDesignForm; } }
		public string Text { get; set; }
		public Rectangle TextBounds { get; set; }
		public Rectangle IconBounds { get; set; }
		public Rectangle CaptionBounds { get; set; }
		public Rectangle FormBounds { get; set; }
		public Padding Margins { get; set; }
		public bool IsRightToLeft { get; set; }
		public bool AllowHtmlDraw { get; set; }
		protected int FormWidth { get { return FormBounds.Width; } }
		protected IntPtr Handle { get { return IntPtr.Zero; } }
		protected bool IsXtraFormMaximized { get { return FluentDesignForm != null && FluentDesignForm.IsMaximized; } }
		protected bool IsRibbonForm { get { return false; } }
		protected bool IsRightToLeftLayout { get { return IsRightToLeft; } }
		protected bool IsWindowActive { get { return true; } }
		protected int InvisibleAreaHeight { get { return 0; } }
		protected object HtmlContext { get { return null; } }
		protected Icon GetIcon() { return null; }
		protected Rectangle CheckIconBoundsRightToLeft(Rectangle bounds) { return bounds; }
		protected bool CheckRightToLeft() { return IsRightToLeft; }
		protected void CheckReady() { }
		protected int CalcCaptionHeight() { return 0; }
		protected SkinElement GetSkinCaption() { return null; }
		protected SkinPaddingEdges GetZoomedMargins() { return new SkinPaddingEdges(); }
		protected AppearanceDefault GetDefaultAppearance() { return null; }
		protected Size CalcBestTextSize(GraphicsCache cache, string text, Rectangle bounds) { return Size.Empty; }
		protected Size CalcCaptionTextSize(GraphicsCache cache) { return Size.Empty; }
		protected int CalcTextHeight(GraphicsCache cache, AppearanceObject appearance) { return 0; }
		protected void DrawTextShadow(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) { }
		public virtual void DrawIcon(GraphicsCache cache) { }
		protected virtual int CheckIconBounds(Point p, int res) { return res; }
		protected virtual void DrawCaptionPart(GraphicsCache cache, Rectangle rect, Color navigationControlBackColor, SkinElement skinCaption, bool isRightToLeft, bool isWindowActive) { }
		protected virtual void DrawSkinElementRegular(GraphicsCache cache, SkinElementInfo captionPart) { }
		internal virtual int GetTextRight(GraphicsCache cache) { return 0; }
		protected virtual void DrawBackground(GraphicsCache cache) { }
		protected virtual void DrawCaptionBackground(GraphicsCache cache, Rectangle formBounds) { }
		protected virtual AppearanceObject GetTextAppearance() { return new AppearanceObject(); }
		protected virtual void DrawTextCore(GraphicsCache cache) { }
		protected virtual void DrawHtmlText(GraphicsCache cache, AppearanceObject appearance) { }
	}
}
namespace DevExpress.Utils.DirectXPaint.DirectComposition {
	public interface ISupportDirectComposition {
		object GetSkinBackColor();
	}
}
namespace DevExpress.Utils.Text {
	public class StringInfo {
		public Rectangle OriginalBounds { get { return Rectangle.Empty; } }
		public string SourceString { get { return null; } }
	}
	public class StringPainter {
		public static StringPainter Default { get { return new StringPainter(); } }
		public StringInfo Calculate(Graphics g, AppearanceObject appearance, object textOptions, string text, Rectangle bounds, object paint, object htmlContext) { return null; }
		public void DrawString(GraphicsCache cache, StringInfo info) { }
	}
}
