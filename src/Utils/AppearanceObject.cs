using System;
using DevExpress.Utils.Drawing;
namespace DevExpress.Utils {
	public interface IAppearanceOwner {
		bool IsLoading { get; }
	}
	public class AppearanceObject : IDisposable {
		public static readonly AppearanceObject EmptyAppearance = new AppearanceObject();
		public static readonly AppearanceObject ControlAppearance = new AppearanceObject();
		IAppearanceOwner owner;
		bool isSubAppearance;
		readonly TextOptions textOptions = new TextOptions();
		readonly AppearanceOptions options = new AppearanceOptions();
		System.Drawing.Font font;
		System.Drawing.Color backColor;
		System.Drawing.Color foreColor;
		System.Drawing.FontStyle fontStyleDelta;
		public AppearanceObject() { }
		public AppearanceObject(IAppearanceOwner owner, bool isSubAppearance) {
			this.owner = owner;
			this.isSubAppearance = isSubAppearance;
		}
		public event EventHandler Changed;
		public TextOptions TextOptions { get { return textOptions; } }
		public AppearanceOptions Options { get { return options; } }
		/// <summary>
		/// Falls back to the default control font until one is set. Setting a value does not set
		/// its Options flag, which decides whether AppearanceHelper.Combine takes it.
		/// </summary>
		public System.Drawing.Font Font {
			get { return font ?? System.Windows.Forms.Control.DefaultFont; }
			set { font = value; OnChanged(); }
		}
		public System.Drawing.Color BackColor {
			get { return backColor; }
			set { backColor = value; OnChanged(); }
		}
		public System.Drawing.Color ForeColor {
			get { return foreColor; }
			set { foreColor = value; OnChanged(); }
		}
		/// <summary>
		/// Styles to add to the font when text is drawn; DrawString and CalcTextSize here use Font
		/// as it is.
		/// </summary>
		public System.Drawing.FontStyle FontStyleDelta {
			get { return fontStyleDelta; }
			set { fontStyleDelta = value; OnChanged(); }
		}
		public System.Drawing.Color GetForeColor() { return ForeColor; }
		public System.Drawing.Brush GetForeBrush(GraphicsCache cache) { return cache.GetSolidBrush(ForeColor); }
		public System.Drawing.StringFormat GetStringFormat() {
			System.Drawing.StringFormat format = new System.Drawing.StringFormat();
			if(TextOptions.WordWrap != WordWrap.Wrap) format.FormatFlags |= System.Drawing.StringFormatFlags.NoWrap;
			return format;
		}
		/// <summary>
		/// The size of the text in this font, wrapped at maxWidth when maxWidth is above 0.
		/// </summary>
		public System.Drawing.SizeF CalcTextSize(GraphicsCache cache, string text, int maxWidth) {
			System.Windows.Forms.TextFormatFlags flags = maxWidth > 0 ? System.Windows.Forms.TextFormatFlags.WordBreak : System.Windows.Forms.TextFormatFlags.Default;
			return System.Windows.Forms.TextRenderer.MeasureText(text, Font, new System.Drawing.Size(maxWidth, 0), flags);
		}
		public void DrawString(GraphicsCache cache, string text, System.Drawing.Rectangle bounds) {
			cache.DrawString(text, Font, GetForeBrush(cache), bounds, GetStringFormat());
		}
		/// <summary>
		/// Copies the font, colours, style delta and text options, then reports one change.
		/// </summary>
		public virtual void Assign(AppearanceObject source) {
			font = source.font;
			backColor = source.backColor;
			foreColor = source.foreColor;
			fontStyleDelta = source.fontStyleDelta;
			TextOptions.Assign(source.TextOptions);
			OnChanged();
		}
		public virtual object Clone() {
			AppearanceObject result = new AppearanceObject();
			result.Assign(this);
			return result;
		}
		public virtual bool ShouldSerialize() {
			return false;
		}
		public virtual void Reset() {
		}
		protected virtual void OnChanged() {
			if(Changed != null) Changed(this, EventArgs.Empty);
		}
		public virtual void Dispose() {
			Changed = null;
		}
	}
}
