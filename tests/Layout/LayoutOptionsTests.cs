/*
 * Checks the option objects of layout items and groups. Text-to-control distance falls back to the
 * layout's defaults and clamps negatives, and tooltip options decide visibility and copy through
 * Assign. Drag and drop permissions are inherited from parent groups, and print appearances merge
 * item, group and root settings. Image options report serialization and raise Changed. Several
 * tests read a value before and after an item joins a layout, so the order of the statements is
 * part of what is tested.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Xunit;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace Tests.Layout {
	public class LayoutOptionsTests {
		[Fact]
		public void TextToControlDistanceFallsBackAndClamps() {
			var group = new LayoutControlGroup();
			var options = new OptionsItemTextGroup(group);
			// Detached from any layout, the group reports 5.
			Assert.Equal(5, options.TextToControlDistance);
			var layout = new LayoutControl();
			// Once the group joins the layout, it takes 7 from these defaults for its own distance
			// and 3 for an item whose text is on the right. Which component is used therefore
			// depends on the text location.
			layout.DefaultValues.TextToControlDistance = new Padding(1, 7, 3, 4);
			layout.RootGroup.AddItem(group);
			Assert.Equal(7, options.TextToControlDistance);
			Assert.Equal(3, options.GetTextToControlDistance(new LayoutControlItem { TextLocation = Locations.Right }));
			// A negative value is stored as 0, and the write also flags the layout to rearrange
			// text sizes.
			options.TextToControlDistance = -4;
			Assert.Equal(0, options.TextToControlDistance);
			Assert.True(layout.ShouldArrangeTextSize);
		}

		[Fact]
		public void ToolTipTitleAloneShowsAndAssignCopiesAll() {
			// Only the title is set, yet CanShowToolTip is true. EnableIconToolTip set to false
			// blocks the icon tooltip even though IconToolTip has text.
			var source = new BaseLayoutItemOptionsToolTip { ToolTipTitle = "Title", IconToolTip = "Icon", EnableIconToolTip = false, ToolTipIconType = ToolTipIconType.Warning, IconAllowHtmlString = DefaultBoolean.True };
			Assert.True(source.CanShowToolTip());
			Assert.False(source.CanShowIconToolTip());
			var copy = new BaseLayoutItemOptionsToolTip();
			Assert.False(copy.CanShowToolTip());
			// Assign carries all five of these properties, and the two arrays are compared element
			// by element.
			copy.Assign(source);
			Assert.Equal(new object[] { "Title", "Icon", false, ToolTipIconType.Warning, DefaultBoolean.True },
				new object[] { copy.ToolTipTitle, copy.IconToolTip, copy.EnableIconToolTip, copy.ToolTipIconType, copy.IconAllowHtmlString });
			var plain = new BaseToolTipOptions();
			// BaseToolTipOptions.Assign is checked separately for its four properties.
			plain.Assign(new BaseToolTipOptions { ShowToolTip = true, ToolTipText = "Text", ToolTipTitle = "T", ToolTipIconType = ToolTipIconType.Error });
			Assert.Equal(new object[] { true, "Text", "T", ToolTipIconType.Error }, new object[] { plain.ShowToolTip, plain.ToolTipText, plain.ToolTipTitle, plain.ToolTipIconType });
		}

		[Fact]
		public void DragAndDropDefaultsClimbToParent() {
			// The root is not attached to a layout, so permissions come from the group chain
			// alone.
			var root = new LayoutControlGroup();
			var group = (LayoutGroup)root.AddItem(new LayoutControlGroup());
			var item = group.AddItem(new LayoutControlItem());
			// With every level left at its default, dragging is allowed.
			Assert.True(item.OptionsCustomization.CanDrag());
			// Drag is disabled on the root and drop on the middle group. The item sets neither, so
			// it inherits both refusals from its ancestors, while the root itself still allows
			// drop.
			root.OptionsCustomization.AllowDrag = ItemDragDropMode.Disable;
			group.OptionsCustomization.AllowDrop = ItemDragDropMode.Disable;
			Assert.False(item.OptionsCustomization.CanDrag());
			Assert.False(item.OptionsCustomization.CanDrop());
			Assert.True(root.OptionsCustomization.CanDrop());
			// An explicit Allow on the item overrides the disabled root.
			item.OptionsCustomization.AllowDrag = ItemDragDropMode.Allow;
			Assert.True(item.OptionsCustomization.CanDrag());
		}

		[Fact]
		public void PrintAppearanceLayersItemGroupsAndControl() {
			var layout = new LayoutControl();
			var group = (LayoutGroup)layout.RootGroup.AddItem(new LayoutControlGroup());
			var item = (LayoutControlItem)group.AddItem(new LayoutControlItem());
			// Each level sets one property together with its Use flag: red on the item, blue on
			// the group and far alignment on the root.
			item.OptionsPrint.AppearanceItemCaption.BackColor = Color.Red;
			item.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
			group.OptionsPrint.AppearanceItemCaption.BackColor = Color.Blue;
			group.OptionsPrint.AppearanceItemCaption.Options.UseBackColor = true;
			layout.RootGroup.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			layout.RootGroup.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
			// The item's merged appearance takes its own red and the root's far alignment, passing
			// over the group's blue.
			AppearanceObject appearance = item.OptionsPrint.GetItemAppearance();
			Assert.Equal(Color.Red, appearance.BackColor);
			Assert.Equal(HorzAlignment.Far, appearance.TextOptions.HAlignment);
			// With no group caption settings, the group appearance shows centred text, a
			// 10.25-point font and a light grey back colour.
			AppearanceObject groupAppearance = group.OptionsPrint.GetGroupAppearance();
			Assert.Equal(HorzAlignment.Center, groupAppearance.TextOptions.HAlignment);
			Assert.Equal(10.25f, groupAppearance.Font.Size);
			Assert.Equal(Color.LightGray, groupAppearance.BackColor);
			// Once the group caption sets its own back colour with UseBackColor, green replaces
			// the light grey.
			group.OptionsPrint.AppearanceGroupCaption.BackColor = Color.Green;
			group.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			Assert.Equal(Color.Green, group.OptionsPrint.GetGroupAppearance().BackColor);
		}

		[Fact]
		public void PrintDistanceIgnoresValuesBelowMinusOne() {
			var options = new OptionsPrintItem(new LayoutControlItem()) { TextToControlDistance = 4 };
			// -2 is below -1, so the setter leaves the stored 4 in place.
			options.TextToControlDistance = -2;
			Assert.Equal(4, options.TextToControlDistance);
		}

		[Fact]
		public void ImageOptionsDefaultsSerializationAndUpdate() {
			// Group caption image options start at Padding(1, 2, 1, 2) and ask to be serialized
			// only after a property leaves its default; Reset brings Visible back to true.
			var caption = new LayoutGroupCaptionImageOptions(new LayoutControlGroup());
			Assert.Equal(new Padding(1, 2, 1, 2), caption.Padding);
			Assert.False(caption.ShouldSerialize());
			caption.Visible = false;
			Assert.True(caption.ShouldSerialize());
			caption.Reset();
			Assert.True(caption.Visible);
			var item = new LayoutControlItem();
			int changed = 0;
			item.ImageOptions.Changed += (s, e) => changed++;
			// One distance change raises Changed exactly once and flags the item to rearrange text
			// size and update constraints.
			item.ImageOptions.ImageToTextDistance = 10;
			Assert.Equal(1, changed);
			Assert.True(item.ShouldArrangeTextSize);
			Assert.True(item.ShouldUpdateConstraints);
		}
	}
}
