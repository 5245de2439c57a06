/*
 * Tests the navigation pane pieces: the single main button rule, image options assign and reset,
 * grouping of drop-down tiles by name, change notification from drop-down options, and the link
 * between a sub-item and its tile.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace Tests.Navigation {
	public class TileNavTests {
		[Fact]
		public void NewMainButtonTakesTheFlagFromThePreviousOne() {
			var pane = new TileNavPane();
			var first = new NavButton();
			var second = new NavButton();
			pane.Buttons.Add(first);
			pane.Buttons.Add(second);
			first.IsMain = true;
			Assert.Same(first, pane.MainButton);
			// Setting the second button as main clears the first one's flag and moves MainButton.
			second.IsMain = true;
			Assert.Same(second, pane.MainButton);
			Assert.False(first.IsMain);
			second.IsMain = false;
			// Clearing the flag of the current main button leaves the pane with no main button.
			Assert.Null(pane.MainButton);
		}

		[Fact]
		public void ImageOptionsAssignAndReset() {
			var source = new NavElementImageOptions { Alignment = NavButtonAlignment.Right, AllowGlyphSkinning = DefaultBoolean.True };
			var target = new NavElementImageOptions();
			target.Assign(source);
			Assert.Equal(NavButtonAlignment.Right, target.Alignment);
			Assert.Equal(DefaultBoolean.True, target.AllowGlyphSkinning);
			Assert.True(target.ShouldSerialize());
			int changes = 0;
			// Subscribed after Assign, so only Reset is counted, and it raises Changed once
			// although two properties change.
			target.Changed += (s, e) => changes++;
			target.Reset();
			Assert.Equal(NavButtonAlignment.Default, target.Alignment);
			Assert.False(target.ShouldSerialize());
			Assert.Equal(1, changes);
		}

		[Fact]
		public void TilesOfOneGroupNameShareOneGroup() {
			var bar = new TileBar();
			var ungrouped = new TileBarGroup();
			TileNavPaneDropDownHelper.AddTile(bar, new TileBarItem(), "News", ungrouped);
			TileNavPaneDropDownHelper.AddTile(bar, new TileBarItem(), "News", ungrouped);
			// An empty name puts the tile in the given ungrouped group, which is not added to the
			// bar.
			TileNavPaneDropDownHelper.AddTile(bar, new TileBarItem(), "", ungrouped);
			Assert.Single(bar.Groups);
			Assert.Equal("News", bar.Groups[0].Text);
			Assert.Equal(2, bar.Groups[0].Items.Count);
			Assert.Single(ungrouped.Items);
			TileNavPaneDropDownHelper.ClearTileBar(bar);
			Assert.Empty(bar.Groups);
		}

		class Owner : ITileNavPaneDropDownOptionsOwner {
			public List<bool> Calls = new List<bool>();
			/// <summary>
			/// Records each updateDropDown flag so the test can check the count and order of
			/// notifications.
			/// </summary>
			public void OnDropDownOptionsChanged(bool updateDropDown) { Calls.Add(updateDropDown); }
		}

		[Fact]
		public void DropDownOptionsNotifyTheOwnerOncePerChange() {
			var owner = new Owner();
			var options = new TileNavPaneDropDownOptions(owner);
			options.ItemHeight = 50;
			// Setting the same value again raises nothing; an ItemHeight change passes true and a
			// Height change passes false.
			options.ItemHeight = 50;
			Assert.Equal(new[] { true }, owner.Calls);
			options.Height = 300;
			Assert.Equal(new[] { true, false }, owner.Calls);
		}

		[Fact]
		public void SubItemTileLinksBackUntilDisposed() {
			var item = new TileNavSubItem();
			Assert.Same(item, item.Tile.NavElement);
			// Disposing the sub-item clears the tile's back link while the tile itself stays
			// reachable.
			item.Dispose();
			Assert.Null(item.Tile.NavElement);
		}
	}
}
