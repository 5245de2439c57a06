using System;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Utils.Behaviors.Common {
	// A handler draws the glyph for Text and hands it back through SetImage.
	public class StubGlyphEventArgs : EventArgs {
		readonly Action<Image> setImage;
		public StubGlyphEventArgs(Action<Image> setImage, UserLookAndFeel lookAndFeel, string text) {
			this.setImage = setImage;
			LookAndFeel = lookAndFeel;
			Text = text;
		}
		public UserLookAndFeel LookAndFeel { get; private set; }
		public string Text { get; private set; }
		public void SetImage(Image image) {
			setImage(image);
		}
	}
}
