/*
 * Pins the values of docking enums: which flags combine into All, which numeric values two enums
 * share, and which member is the zero default.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using Xunit;

namespace Tests.Bars {
	public class DockingTests {
		[Fact]
		public void DockingHelpersKeepTheirValues() {
			Assert.Equal(ResizeDirection.All, ResizeDirection.Left | ResizeDirection.Right | ResizeDirection.Top | ResizeDirection.Bottom);
			// SizingSide and DockingStyle are compared as integers, so their Right members must
			// keep the same number.
			Assert.Equal((int)SizingSide.Right, (int)DockingStyle.Right);
			Assert.Equal(DockingStyle.Float, default(DockingStyle));
			Assert.Equal(1, (int)DockManagerStringId.CommandClose);
			Assert.Equal(VisualizerHitInfoType.Top, default(VisualizerHitInfoType));
			// Zero is expected not to be a named TabsPosition member.
			Assert.False(System.Enum.IsDefined(typeof(TabsPosition), default(TabsPosition)));
		}
	}
}
