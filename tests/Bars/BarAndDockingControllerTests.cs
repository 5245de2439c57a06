/*
 * Tests the bar and docking controller's look-and-feel and settings objects through their public
 * members. The look-and-feel maps ribbon color schemes to scheme names and reports touch settings,
 * the ribbon and docking property objects raise the controller's Changed event, and the ribbon's
 * ScaleEditors default follows the global compatibility mode.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests.Bars {
	public class BarAndDockingControllerTests {
		[Fact]
		public void ColorSchemeNameAndTouchSettings() {
			Assert.Equal("DarkBlueScheme", BarAndDockingControllerLookAndFeel.GetColorSchemeName(RibbonControlColorScheme.DarkBlue));
			Assert.Equal("", BarAndDockingControllerLookAndFeel.GetColorSchemeName(RibbonControlColorScheme.Default));
			var lookAndFeel = new BarAndDockingControllerLookAndFeel(null);
			lookAndFeel.FormTouchUIMode = DefaultBoolean.True;
			lookAndFeel.FormTouchScaleFactor = 1.5f;
			Assert.True(lookAndFeel.GetTouchUI());
			Assert.Equal(1.5f, lookAndFeel.GetTouchScaleFactor());
			lookAndFeel.FormTouchUIMode = DefaultBoolean.False;
			// With touch UI off, the scale factor reads 1 even though 1.5 is still set.
			Assert.Equal(1f, lookAndFeel.GetTouchScaleFactor());
		}
		[Fact]
		public void SettingsNotifyTheControllerOnlyOnChange() {
			var controller = new BarAndDockingController();
			int changes = 0;
			controller.Changed += (s, e) => changes++;
			var ribbon = new RibbonProperties(controller);
			ribbon.DefaultGlyphSize = 24;
			ribbon.DefaultGlyphSize = 24;
			// The repeated assignment of the same value adds no event, so the count rises once per
			// property object: 1 after the ribbon, 2 after docking.
			Assert.Equal(1, changes);
			var docking = new DockingProperties(controller);
			docking.ViewStyle = DockingViewStyle.Light;
			docking.ViewStyle = DockingViewStyle.Light;
			Assert.Equal(2, changes);
			Assert.Same(BarAndDockingController.Default, new DefaultBarAndDockingController().Controller);
		}
		[Fact]
		public void ScaleEditorsFollowsTheCompatibilityModeUntilSet() {
			var ribbon = new RibbonProperties(new BarAndDockingController());
			var mode = WindowsFormsSettings.DefaultSettingsCompatibilityMode;
			try {
				WindowsFormsSettings.DefaultSettingsCompatibilityMode = SettingsCompatibilityMode.v17_2;
				Assert.False(ribbon.ScaleEditors);
				WindowsFormsSettings.DefaultSettingsCompatibilityMode = SettingsCompatibilityMode.Latest;
				Assert.True(ribbon.ScaleEditors);
				ribbon.ScaleEditors = false;
				Assert.False(ribbon.ScaleEditors);
			}
			finally {
				// Restores the process-wide setting so other tests see the mode they started with.
				WindowsFormsSettings.DefaultSettingsCompatibilityMode = mode;
			}
		}
	}
}
