/*
 * Tests the buttons panel and pages behind the tab pane and navigation frame. Small subclasses
 * expose protected layout methods, fix hit-testing and record clicks, or force a fixed header
 * size. This lets button placement, right-to-left offsets, click timing and page bounds be checked
 * against plain numbers. Other tests cover the collapse and more buttons, navigation buttons that
 * follow their page's caption, order and show mode, page visibility in the frame, transition
 * animation defaults and page image changes.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.ButtonPanel;
using Xunit;

namespace Tests.Navigation {
	public class NavigationPaneTests {
		class Layout : TabPaneButtonsPanelViewInfo {
			public Layout() : base(new TabPane().ButtonsPanel) { }
			/// <summary>
			/// Lays out buttons from x = 10 with an interval of 4 and returns the next point.
			/// </summary>
			public Point Place(params BaseButtonInfo[] buttons) {
				return CalcButtonInfos(null, null, 4, true, buttons, new Point(10, 0));
			}
			public Point Start(Point offset) {
				// Computes the start point for a 300-wide area that begins at x = 10.
				return GetPointOffset(true, offset, new Rectangle(10, 0, 300, 30));
			}
		}

		static BaseButtonInfo Info(int width) {
			return new BaseButtonInfo(new BaseButton(), false) { Bounds = new Rectangle(0, 0, width, 20) };
		}

		[Fact]
		public void TabButtonsAreLaidOutOneAfterAnother() {
			// 10 + 80 + 4 + 60 + 4 = 158: each button's width and the interval follow the previous
			// position.
			Assert.Equal(new Point(158, 0), new Layout().Place(Info(80), Info(60)));
		}

		[Fact]
		public void OnlyARightToLeftPanelKeepsItsOffset() {
			var layout = new Layout();
			// Left to right, offset (200, 0) is dropped for the area's left edge. Right to left,
			// the same offset gives (210, 0), while (10, 0) still gives (10, 0).
			Assert.Equal(new Point(10, 0), layout.Start(new Point(200, 0)));
			((NavigationPaneButtonsPanel)layout.Panel).RightToLeft = true;
			Assert.Equal(new Point(210, 0), layout.Start(new Point(200, 0)));
			Assert.Equal(new Point(10, 0), layout.Start(new Point(10, 0)));
		}

		[Fact]
		public void CollapseButtonShowsWhenCollapsingIsAllowed() {
			var pane = new TabPane();
			var button = new TabPaneCollapseButton(pane);
			// The collapse button stays hidden until AllowCollapse is True. Setting Index through
			// the interface stores 3 as VisibleIndex while Index reads 100, and the more button is
			// visible with no setting at all.
			Assert.False(button.Visible);
			pane.AllowCollapse = DefaultBoolean.True;
			Assert.True(button.Visible);
			IPredefinedButton predefined = button;
			predefined.Index = 3;
			Assert.Equal(100, predefined.Index);
			Assert.Equal(3, button.VisibleIndex);
			Assert.True(new TabPaneMoreButton(pane).Visible);
		}

		[Fact]
		public void NavigationButtonTakesItsCaptionAndOrderFromThePage() {
			var frame = new NavigationFrame();
			TabNavigationPage page = null;
			// Of the three pages, the last one, "Page2", is the one the button wraps.
			for(int i = 0; i < 3; i++) {
				page = new TabNavigationPage { Caption = "Page" + i };
				frame.Pages.Add(page);
			}
			var button = new NavigationButton(page);
			Assert.Equal("Page2", button.Caption);
			// PageText takes over from Caption, and the button reads the page again on each
			// access.
			page.PageText = "Third";
			Assert.Equal("Third", button.Caption);
			Assert.True(button.UseImage);
			// Text-only mode turns the image off but keeps the caption.
			page.ItemShowMode = ItemShowMode.Text;
			Assert.False(button.UseImage);
			Assert.True(button.UseCaption);
		}

		[Fact]
		public void FrameHostsItsPagesAndShowsOnlyTheCurrentOne() {
			var frame = new NavigationFrame();
			var pages = new[] { new TabNavigationPage(), new TabNavigationPage(), new TabNavigationPage() };
			foreach(var page in pages) frame.Pages.Add(page);
			// VisibleIndex follows the page's position in the frame: 2 for the third page.
			Assert.Equal(2, new NavigationButton(pages[2]).VisibleIndex);
			Assert.Equal(3, frame.PageCount);
			// Selecting page 1 hides the other two.
			frame.CurrentPage = 1;
			Assert.Equal(new[] { false, true, false }, new[] { pages[0].Visible, pages[1].Visible, pages[2].Visible });
		}

		class Handler : NavigationPaneButtonsPanelHandler {
			public BaseButtonInfo Hit;
			public System.Collections.Generic.List<IBaseButton> Clicked = new System.Collections.Generic.List<IBaseButton>();
			/// <summary>
			/// Passing null is enough because hit testing and clicking are both overridden.
			/// </summary>
			public Handler() : base(null) { }
			/// <summary>
			/// Returns whatever the test assigned, so the mouse position does not matter.
			/// </summary>
			protected override BaseButtonInfo CalcHitInfo(Point point) { return Hit; }
			protected override void PerformClick(IBaseButton button) { Clicked.Add(button); }
		}

		[Fact]
		public void OrdinaryButtonsClickOnPressAndPredefinedOnRelease() {
			var handler = new Handler();
			var left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
			// An ordinary button clicks on press, and the release adds nothing.
			handler.Hit = Info(80);
			handler.OnMouseMove(left);
			handler.OnMouseDown(left);
			Assert.Single(handler.Clicked);
			handler.OnMouseUp(left);
			Assert.Single(handler.Clicked);
			// The more button does not click on press, only on release after moving over it.
			handler.Hit = new BaseButtonInfo(new TabPaneMoreButton(new TabPane()), false);
			handler.OnMouseMove(left);
			handler.OnMouseDown(left);
			Assert.Single(handler.Clicked);
			handler.OnMouseMove(left);
			handler.OnMouseUp(left);
			Assert.Equal(2, handler.Clicked.Count);
			Assert.IsType<TabPaneMoreButton>(handler.Clicked[1]);
		}

		class HeaderView : TabPaneButtonsPanelViewInfo, IButtonsPanelViewInfo {
			public HeaderView(IButtonsPanel panel) : base(panel) { }
			/// <summary>
			/// Fixes the header at 100 by 30, so the page area can be computed by hand.
			/// </summary>
			Size IButtonsPanelViewInfo.CalcMinSize(GraphicsCache g) { return new Size(100, 30); }
		}
		class HeaderPanel : TabPaneButtonsPanel {
			public HeaderPanel(IButtonsPanelOwner owner) : base(owner) { }
			protected override IButtonsPanelViewInfo CreateViewInfo() { return new HeaderView(this); }
		}
		class Pane : TabPane {
			protected override NavigationPaneButtonsPanel CreateButtonsPanel() { return new HeaderPanel(this); }
		}

		[Fact]
		public void PageTakesTheAreaBelowTheHeader() {
			var pane = new Pane();
			var page = new TabNavigationPage();
			pane.Pages.Add(page);
			pane.SelectedPage = page;
			// Within 400 by 300, the page takes the 270 pixels below the 30-pixel header, and Calc
			// returns that rectangle. The more button stays hidden with one page.
			Rectangle client = pane.ViewInfo.Calc(null, new Rectangle(0, 0, 400, 300), new NavigationPanePainter());
			Assert.Equal(new Rectangle(0, 30, 400, 270), pane.ViewInfo.PageBounds);
			Assert.Equal(pane.ViewInfo.PageBounds, client);
			Assert.False(pane.ButtonsPanel.Buttons.FindFirst(b => b is TabPaneMoreButton).Properties.Visible);
		}

		[Fact]
		public void TransitionPropertiesResetToTheDefaults() {
			// Frame interval 10 and frame count 20 become the defaults.
			var properties = new TransitionAnimationProperties(new AnimationParameters(10, 20));
			Assert.Equal(10, properties.FrameInterval);
			Assert.False(properties.ShouldSerialize());
			// Leaving a default turns on serialization, and Reset restores both values.
			properties.FrameInterval = 50;
			Assert.True(properties.ShouldSerialize());
			Assert.Equal(50, properties.RetrieveTransitionAnimationParameters().FrameInterval);
			properties.Reset();
			Assert.Equal(new[] { 10, 20 }, new[] { properties.FrameInterval, properties.FrameCount });
		}

		class Page : TabNavigationPage {
			public int LayoutChanges;
			/// <summary>
			/// Counts calls instead of recomputing the layout.
			/// </summary>
			protected internal override void LayoutChanged(bool updateOwner = true) { LayoutChanges++; }
		}

		[Fact]
		public void PageShowModeAndImageChangesReachThePage() {
			var page = new Page { ItemShowMode = ItemShowMode.Text };
			Assert.Equal(ItemShowMode.Text, page.Properties.ShowMode);
			// A new image causes one layout change. Inside BeginUpdate, CancelUpdate ends the
			// update without another.
			page.ImageOptions.Image = new Bitmap(1, 1);
			Assert.Equal(1, page.LayoutChanges);
			page.ImageOptions.BeginUpdate();
			page.ImageOptions.Image = new Bitmap(2, 2);
			page.ImageOptions.CancelUpdate();
			Assert.Equal(1, page.LayoutChanges);
		}
	}
}
