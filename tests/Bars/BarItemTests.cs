/*
 * Checks how sub-menu items take a caption, a manager and child links, how HideWhenEmpty decides
 * whether a sub-menu shows in place, and how the quick customization item paints. Each fact builds
 * its own BarManager, so the facts share no state.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.InternalItems;
using Xunit;

namespace Tests.Bars {
	public class BarItemTests {
		[Fact]
		public void SubItemTakesCaptionAndItemsAndHidesWhenEmpty() {
			var manager = new BarManager();
			var file = new BarSubItem(manager, "File", new BarItem[] { new BarItem() });
			Assert.Equal("File", file.Caption);
			Assert.Same(manager, file.Manager);
			Assert.Equal(1, file.ItemLinks.Count);
			// A sub-menu built with no child items and with HideWhenEmpty set is expected to be
			// hidden in place.
			var empty = new BarSubItem(manager, "Empty") { HideWhenEmpty = true };
			Assert.False(empty.InplaceVisible);
			// Turning HideWhenEmpty on later, for a sub-menu that holds one plain item, leaves it
			// visible.
			file.HideWhenEmpty = true;
			Assert.True(file.InplaceVisible);
		}
		[Fact]
		public void SubItemHoldingOnlyEmptySubMenusCountsAsEmpty() {
			var manager = new BarManager();
			// Its only child is a sub-menu with no items of its own, so emptiness is expected to
			// count through nested sub-menus.
			var menu = new BarSubItem(manager, "Menu", new BarItem[] { new BarSubItem(manager, "Inner") }) { HideWhenEmpty = true };
			Assert.False(menu.InplaceVisible);
		}
		[Fact]
		public void CustomizationItemPaintsCaptionOnlyWithoutStubGlyph() {
			var item = new BarQBarCustomizationItem(new BarManager());
			Assert.Equal(BarItemPaintStyle.Caption, item.CalcRealPaintStyle(null));
			Assert.False(item.ActualAllowStubGlyph);
			Assert.True(item.IsPrivateItem);
		}
	}
}
