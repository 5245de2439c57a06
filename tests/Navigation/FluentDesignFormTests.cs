using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Tests.Navigation {
	public class FluentDesignFormTests {
		class Painter : FluentDesignFormPainterEx {
			public Painter(Control owner) : base(owner, null) { }
			public void DrawText(GraphicsCache cache) { DrawTextCore(cache); }
			public int HitTest(Point p) { return CheckIconBounds(p, 0); }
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
			Assert.Equal(248, cache.TextBounds.X);
			Assert.Equal(400, cache.TextBounds.Width);
		}

		[Fact]
		public void IconHitTestFollowsTheShiftedIcon() {
			Painter painter = Create();
			Assert.Equal(3, painter.HitTest(new Point(215, 10)));
			Assert.Equal(0, painter.HitTest(new Point(15, 10)));
		}
	}
}
