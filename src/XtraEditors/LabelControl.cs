using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// How a label sizes itself to its text: not at all, in width, or in height (wrapping the text
	/// to its width).
	/// </summary>
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	/// <summary>
	/// A text label. AutoSizeMode Default and Horizontal size the label to its text; Vertical keeps
	/// the width and fits the height to the wrapped text; None keeps the size.
	/// </summary>
	public class LabelControl : Label, ISupportLookAndFeel {
		UserLookAndFeel lookAndFeel;
		AppearanceObject appearance;
		LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
		BorderStyles borderStyle = BorderStyles.Default;
		public LabelControl() { }
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
		[DXCategory(CategoryName.Appearance)]
		public AppearanceObject Appearance {
			get {
				if(appearance == null) appearance = new AppearanceObject();
				return appearance;
			}
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(false)]
		public bool AllowHtmlString { get; set; }
		[DXCategory(CategoryName.Appearance), DefaultValue(BorderStyles.Default)]
		public new BorderStyles BorderStyle {
			get { return borderStyle; }
			set { borderStyle = value; }
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(LabelAutoSizeMode.Default)]
		public LabelAutoSizeMode AutoSizeMode {
			get { return autoSizeMode; }
			set {
				if(autoSizeMode == value) return;
				autoSizeMode = value;
				UpdateSize();
			}
		}
		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			UpdateSize();
		}
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			if(AutoSizeMode == LabelAutoSizeMode.Vertical) UpdateSize();
		}
		protected override void OnFontChanged(EventArgs e) {
			base.OnFontChanged(e);
			UpdateSize();
		}
		void UpdateSize() {
			if(AutoSizeMode == LabelAutoSizeMode.None) return;
			if(AutoSizeMode == LabelAutoSizeMode.Vertical) {
				Size text = TextRenderer.MeasureText(Text ?? string.Empty, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak);
				int height = Math.Max(text.Height, Font.Height) + Padding.Vertical;
				if(Height != height) Height = height;
				return;
			}
			Size size = TextRenderer.MeasureText(Text ?? string.Empty, Font);
			Size = new Size(size.Width + Padding.Horizontal, Math.Max(size.Height, Font.Height) + Padding.Vertical);
		}
	}
}
