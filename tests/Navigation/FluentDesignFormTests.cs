/*
 * Tests the Fluent form caption painter when the form has a navigation control 200 wide. Painter
 * exposes protected drawing and hit-test members, and Cache records the bounds passed to
 * DrawString instead of drawing, so text placement can be checked without a real Graphics.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Tests.Navigation {
	public class FluentDesignFormTests {
		/// <summary>
		/// The base is given the owner form and null as its second argument.
		/// </summary>
		class Painter : FluentDesignFormPainterEx {
			public Painter(Control owner) : base(owner, null) { }
			public void DrawText(GraphicsCache cache) { DrawTextCore(cache); }
			public int HitTest(Point p) { return CheckIconBounds(p, 0); }
			public void DrawCaption(Color paneColor) { DrawCaptionPart(new Cache(), new Rectangle(0, 0, 200, 30), paneColor, null, false, true); }
			public DevExpress.Skins.SkinElementInfo CaptionInfo {
				// Reads a private field by reflection; if the field name no longer matches,
				// GetField returns null and the getter throws.
				get { return (DevExpress.Skins.SkinElementInfo)typeof(FluentDesignFormPainterEx).GetField("navControlCaptionPartElemInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this); }
			}
		}
		class Cache : GraphicsCache {
			public Rectangle TextBounds;
			public Cache() : base((Graphics)null) { }
			public override void DrawString(string s, Font font, Brush brush, Rectangle bounds, StringFormat format) { TextBounds = bounds; }
		}

		static Painter Create() {
			var form = new FluentDesignForm { NavigationControl = new AccordionControl { Width = 200, DirectCompositionEnabled = true } };
			return new Painter(form) { Text = "Mail", TextBounds = new Rectangle(40, 0, 600, 30), Margins = new Padding(8, 0, 8, 0), IconBounds = new Rectangle(10, 5, 16, 16) };
		}

		[Fact]
		public void CaptionTextSitsBesideTheNavigationPane() {
			var cache = new Cache();
			Create().DrawText(cache);
			// 248 equals the text left of 40 plus the pane width 200 plus the left margin 8, and
			// the width shrinks from 600 by that 200.
			Assert.Equal(248, cache.TextBounds.X);
			Assert.Equal(400, cache.TextBounds.Width);
			// A form without a navigation control is drawn only to show the call does not throw.
			new Painter(new FluentDesignForm()) { Text = "Mail", TextBounds = new Rectangle(40, 0, 600, 30) }.DrawText(cache);
		}

		[Fact]
		public void IconHitTestFollowsTheShiftedIcon() {
			Painter painter = Create();
			// The icon at 10 to 26 is shifted right by 200, so 215 hits it with 3, while 15 at the
			// old position returns 0.
			Assert.Equal(3, painter.HitTest(new Point(215, 10)));
			Assert.Equal(0, painter.HitTest(new Point(15, 10)));
		}

		[Fact]
		public void TintedCaptionTakesThePaneColour() {
			Painter painter = Create();
			// The first draw creates the caption element info that is then read and tinted.
			painter.DrawCaption(Color.Gray);
			painter.CaptionInfo.BackAppearance.BackColor = Color.FromArgb(200, 200, 200);
			painter.DrawCaption(Color.FromArgb(100, 100, 100));
			System.Drawing.Imaging.ColorMatrix matrix = painter.CaptionInfo.ColorMatrix;
			// The red and green rows of the matrix map the caption's 200 to the pane's 100,
			// counting scale times 200 plus offset times 255.
			Assert.Equal(100f, 200 * matrix.Matrix11 + 255 * matrix.Matrix41, 3);
			Assert.Equal(100f, 200 * matrix.Matrix00 + 255 * matrix.Matrix40, 3);
		}
	}
}
