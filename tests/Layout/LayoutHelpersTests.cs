/*
 * Exercises visitor helpers that a LayoutControlGroup accepts to transform or query its items,
 * plus constraint helpers for tabbed groups and a size helper for expand animation. Rotate swaps
 * each item's x with y and width with height. Flip mirrors item x within the parent width.
 * ContainsHelper and TextToControlDistanceSetter reach items inside nested groups, and
 * CompactHelper removes listed groups that sit inside another listed group.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Handlers;
using Xunit;

namespace Tests.Layout {
	public class LayoutHelpersTests {
		[Fact]
		public void RotateTransposesEveryItem() {
			var group = new LayoutControlGroup();
			var item = group.AddItem(new LayoutControlItem { Location = new Point(10, 20), Size = new Size(100, 30) });
			group.Accept(new RotateLayoutHelper());
			// Location (10,20) and size (100,30) become location (20,10) and size (30,100).
			Assert.Equal(new Rectangle(20, 10, 30, 100), item.Bounds);
		}

		[Fact]
		public void FlipMirrorsItemsInParentWidth() {
			var group = new LayoutControlGroup { Size = new Size(300, 100) };
			var item = group.AddItem(new LayoutControlItem { Location = new Point(20, 5), Size = new Size(100, 30) });
			group.Accept(new FlipLayoutHelper());
			// In a 300-wide group, a 100-wide item at x 20 moves to 300 - 20 - 100 = 180, and the
			// group itself stays at the origin.
			Assert.Equal(new Point(180, 5), item.Location);
			Assert.Equal(Point.Empty, group.Location);
		}

		[Fact]
		public void ContainsAndDistanceSetterWalkNestedGroups() {
			var root = new LayoutControlGroup();
			var inner = (LayoutGroup)root.AddItem(new LayoutControlGroup());
			var item = (LayoutControlItem)inner.AddItem(new LayoutControlItem());
			var contains = new ContainsHelper { Item = item };
			root.Accept(contains);
			Assert.True(contains.Contains);
			root.Accept(new TextToControlDistanceSetter(9));
			Assert.Equal(9, item.TextToControlDistance);
		}

		[Fact]
		public void CompactRemovesGroupsNestedInOthers() {
			var outer = new LayoutControlGroup();
			var middle = (LayoutGroup)outer.AddItem(new LayoutControlGroup());
			var inner = (LayoutGroup)middle.AddItem(new LayoutControlGroup());
			var helper = new CompactHelper(new List<LayoutGroup> { inner, outer });
			// Inner sits inside outer, so only inner is returned, and a list holding inner alone
			// returns nothing.
			Assert.Equal(new LayoutGroup[] { inner }, helper.GetGroupsToRemove());
			Assert.Empty(new CompactHelper(new[] { inner }).GetGroupsToRemove());
		}

		[Fact]
		public void TabbedConstraintsTakeLargestMinAndSmallestMax() {
			var tabs = new TabbedGroup();
			var first = tabs.AddTabPage();
			var second = tabs.AddTabPage();
			first.MinSize = new Size(100, 50);
			second.MinSize = new Size(80, 70);
			first.MaxSize = new Size(200, 400);
			second.MaxSize = new Size(300, 250);
			var helper = new TabbedConstraintsHelper();
			// Min size takes the largest width (100 from the first page) and the largest height
			// (70 from the second), recording which page gave each. Max size takes the smallest
			// width (200) and height (250), and an empty tab set gives Size.Empty.
			Assert.Equal(new Size(100, 70), helper.CalculateMinSize(tabs.TabPages));
			Assert.Same(first, helper.minWItem);
			Assert.Same(second, helper.minHItem);
			Assert.Equal(new Size(200, 250), TabbedConstraintsHelper.CalculateMaxSize(tabs.TabPages));
			Assert.Equal(Size.Empty, helper.CalculateMinSize(new TabbedGroup().TabPages));
		}

		[Fact]
		public void ExpandSizeInterpolatesTheAnimatedAxis() {
			// Only the animated axis moves: at 0.25 it is 100 minus a quarter of the 60 gap, which
			// is 85, and the other axis keeps its value. A null factor returns the size unchanged.
			Assert.Equal(new Size(50, 85), new Size(50, 40).ExpandSize(0.25, new Size(50, 100), true));
			Assert.Equal(new Size(85, 40), new Size(40, 40).ExpandSize(0.25, new Size(100, 50), false));
			Assert.Equal(new Size(50, 40), new Size(50, 40).ExpandSize(null, new Size(50, 100), true));
		}
	}
}
