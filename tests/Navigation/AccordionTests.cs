/*
 * Tests the accordion control's element tree and its helpers. Element collections apply expansion
 * rules when elements are inserted. They move hosted content containers into and out of the
 * control's Controls as elements change owner, and they clone with or without those containers. A
 * flattened list puts parents before children for searching. Expansion is traced through the view
 * info, where animation leaves either a collapsing element with a top offset or nothing at all.
 * Further tests cover the separator, the designer link shown at design time, skin fallbacks, the
 * tint colour matrix, the search box editor registration and saving an element's state to the
 * registry.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Registrator;
using AnimationType = DevExpress.XtraEditors.AnimationType;
using Microsoft.Win32;
using Xunit;

namespace Tests.Navigation {
	public class AccordionTests {
		/// <summary>
		/// Builds an item-style element whose content is a Panel of the given height; in the
		/// animation tests that height sets the offset.
		/// </summary>
		static AccordionControlElement Item(string name, int height) {
			return new AccordionControlElement(ElementStyle.Item) { Name = name, ContentContainer = new Panel { Height = height } };
		}

		[Fact]
		public void RootCollectionKeepsTheFirstExpandedElementAndFindsByName() {
			var accordion = new AccordionControl();
			var a = new AccordionControlElement { Name = "A", Expanded = true };
			var b = new AccordionControlElement { Name = "B", Expanded = true };
			// Both elements arrive expanded, but the collection keeps A open and clears B. Looking
			// up an unknown name returns null.
			accordion.Elements.AddRange(new[] { a, b });
			Assert.True(a.Expanded);
			Assert.False(b.Expanded);
			Assert.Same(b, accordion.Elements["B"]);
			Assert.Null(accordion.Elements["C"]);
		}

		[Fact]
		public void SingleItemModeKeepsTheNewestExpandedItem() {
			// In SingleItem mode the later item, B, stays open instead.
			var accordion = new AccordionControl { ExpandElementMode = ExpandElementMode.SingleItem };
			var a = Item("A", 10);
			var b = Item("B", 10);
			a.Expanded = b.Expanded = true;
			accordion.Elements.AddRange(new[] { a, b });
			Assert.False(a.Expanded);
			Assert.True(b.Expanded);
		}

		[Fact]
		public void ElementsMoveBetweenCollectionsWithTheirControls() {
			var accordion = new AccordionControl();
			var group = new AccordionControlElement { Name = "G" };
			var item = Item("I", 10);
			// The item joins the group before the group joins the control, and its container still
			// ends up in the control's Controls.
			group.Elements.Add(item);
			accordion.Elements.Add(group);
			Assert.Contains(item.ContentContainer, accordion.Controls.Cast<Control>());
			Assert.Same(accordion, item.AccordionControl);
			var other = new AccordionControlElement();
			// Adding the item to another collection removes it from the first and sets
			// OwnerElement. Since that collection is not attached to the control, the container
			// leaves Controls.
			other.Elements.Add(item);
			Assert.Empty(group.Elements);
			Assert.Same(other, item.OwnerElement);
			Assert.DoesNotContain(item.ContentContainer, accordion.Controls.Cast<Control>());
		}

		[Fact]
		public void ReplacingAnElementMovesTheHostedControls() {
			var accordion = new AccordionControl();
			var old = Item("Old", 10);
			var replacement = Item("New", 10);
			accordion.Elements.Add(old);
			// Assigning by index detaches the old element and swaps the hosted containers.
			accordion.Elements[0] = replacement;
			Assert.Null(old.OwnerElements);
			Assert.Contains(replacement.ContentContainer, accordion.Controls.Cast<Control>());
			Assert.DoesNotContain(old.ContentContainer, accordion.Controls.Cast<Control>());
		}

		[Fact]
		public void CloneCopiesTheTreeWithoutControls() {
			var accordion = new AccordionControl();
			var group = new AccordionControlElement { Name = "G", Text = "Group" };
			group.Elements.AddRange(new[] { Item("I", 10), new AccordionControlSeparator() });
			accordion.Elements.Add(group);
			// Clone() returns a detached copy with names, text and the separator type, but with
			// ContentContainer left null. Clone(true) reuses the same container instances, and the
			// source group keeps its two children.
			var copy = accordion.Elements.Clone();
			Assert.Null(copy.AccordionControl);
			Assert.Equal("Group", copy["G"].Text);
			Assert.Equal("I", copy[0].Elements[0].Name);
			Assert.Null(copy[0].Elements[0].ContentContainer);
			Assert.IsType<AccordionControlSeparator>(copy[0].Elements[1]);
			Assert.Equal(2, group.Elements.Count);
			Assert.Same(group.Elements[0].ContentContainer, accordion.Elements.Clone(true)[0].Elements[0].ContentContainer);
		}

		[Fact]
		public void ExpandCollapseListSkipsNullElements() {
			var list = new ExpandCollapseElementList();
			var element = new AccordionControlElement();
			// Add and Insert drop null elements, so one entry remains.
			list.Add(null, AccordionElementState.Expanded);
			list.Add(element, AccordionElementState.Collapsed);
			list.Insert(0, null, AccordionElementState.Collapsed);
			Assert.Single(list);
			Assert.Same(element, list[0].Element);
			Assert.Equal(AccordionElementState.Collapsed, list[0].NewState);
		}

		[Fact]
		public void InternalCollectionListsElementsBeforeTheirChildren() {
			var a = new AccordionControlElement { Name = "A" };
			a.Elements.AddRange(new[] { new AccordionControlElement { Name = "A1" }, new AccordionControlElement { Name = "A2" } });
			var root = new AccordionControlElementCollection();
			root.AddRange(new[] { a, new AccordionControlElement { Name = "B" } });
			var list = new AccordionElementInternalCollection();
			// Populate walks depth-first, so each element comes before its children: A, A1, A2, B.
			list.Populate(root);
			Assert.Equal(new[] { "A", "A1", "A2", "B" }, list.Cast<AccordionControlElement>().Select(e => e.Name));
			// VisibleCount includes nested elements.
			Assert.Equal(4, ((ISupportSearchDataAdapter)list).VisibleCount);
			Assert.True(list.IsElementVisible(a.Elements[1]));
			// An element outside the source tree is not visible, and after Clear even A is not.
			Assert.False(list.IsElementVisible(new AccordionControlElement()));
			list.Clear();
			Assert.False(list.IsElementVisible(a));
		}

		// A (200 high) is expanded, then B (120 high) expands in Single mode: the animator processes B.
		static AccordionControlViewInfo ExpandSecondOfTwo(AnimationType animation, out AccordionControlElement a) {
			var accordion = new AccordionControl { AnimationType = animation };
			a = Item("A", 200);
			var b = Item("B", 120);
			a.Expanded = true;
			// A is expanded before it is added and B after, so B's expansion goes through the
			// animator while A is the open sibling.
			accordion.Elements.AddRange(new[] { a, b });
			b.Expanded = true;
			// The callers inspect the animation fields of this view info.
			return accordion.ControlInfo;
		}

		[Fact]
		public void AnimatorClosesTheExpandedSiblingAndOffsetsByTheHeightDifference() {
			AccordionControlElement a;
			var viewInfo = ExpandSecondOfTwo(AnimationType.Simple, out a);
			Assert.False(a.Expanded);
			// 120 - 200 = -80: B's container height minus A's. The collapsing element is the info
			// of the first element, A.
			Assert.Equal(-80, viewInfo.AnimationAddedTop);
			Assert.Same(viewInfo.ElementsInfo[0].Element, viewInfo.CollapsingElement.Element);
		}

		[Fact]
		public void AnimatorFinishesAtOnceWithoutAnimation() {
			AccordionControlElement a;
			var viewInfo = ExpandSecondOfTwo(AnimationType.NoAnimation, out a);
			Assert.False(a.Expanded);
			// Without animation no offset remains and nothing is left collapsing, yet A is still
			// collapsed.
			Assert.Equal(0, viewInfo.AnimationAddedTop);
			Assert.Null(viewInfo.CollapsingElement);
		}

		[Theory]
		[InlineData(AnimationType.Default)]
		[InlineData(AnimationType.NoAnimation)]
		public void ExpandingAnElementCollapsesTheOtherWithItsContainer(AnimationType animation) {
			// Runs once with default animation and once without; the containers' visibility
			// follows Expanded in both cases.
			var accordion = new AccordionControl { AnimationType = animation };
			var a = Item("A", 10);
			var b = Item("B", 10);
			a.Expanded = b.Expanded = true;
			// B is cleared on insertion and its container hidden, then expanding B collapses A and
			// hides A's container.
			accordion.Elements.AddRange(new[] { a, b });
			Assert.Equal(new[] { true, true, false, false }, new[] { a.Expanded, a.ContentContainer.Visible, b.Expanded, b.ContentContainer.Visible });
			b.Expanded = true;
			Assert.Equal(new[] { false, false, true, true }, new[] { a.Expanded, a.ContentContainer.Visible, b.Expanded, b.ContentContainer.Visible });
		}

		[Fact]
		public void SeparatorIsDisabledAndClonesAsASeparator() {
			var separator = new AccordionControlSeparator { Height = 5, Text = "x" };
			separator.Visible = false;
			// The clone keeps the separator type, Height and Visible but not Text. Enabled reads
			// true while GetEnabled reports false.
			AccordionControlElement copy = separator.Clone();
			Assert.IsType<AccordionControlSeparator>(copy);
			Assert.Equal(5, copy.Height);
			Assert.False(copy.Visible);
			Assert.Null(copy.Text);
			Assert.True(separator.Enabled);
			Assert.False(separator.GetEnabled());
		}

		[Fact]
		public void DesignerLinkIsCentredInAnEmptyControlAtDesignTime() {
			var accordion = new AccordionControl();
			var viewInfo = accordion.ControlInfo;
			// The content area is 300 by 400. The hint is measured with the default font and
			// wrapped at 210 pixels, and the link is measured on one line.
			viewInfo.ContentRect = new Rectangle(0, 0, 300, 400);
			var provider = new AccordionDesignerLinkProvider(viewInfo);
			Font font = Control.DefaultFont;
			Size hint = TextRenderer.MeasureText("Customize the control using context menus, smart tags and Designer", font, new Size(210, 0), TextFormatFlags.WordBreak);
			Size link = TextRenderer.MeasureText("Run Designer", font, Size.Empty, TextFormatFlags.Default);
			// The block is the link height plus a 10-pixel gap plus the hint. Centred in 400, its
			// bottom is at (400 + total) / 2, so one pixel above that is inside the link, which
			// the assertions show sits at the bottom. Going link.Height + 2 above the bottom lands
			// just over it.
			int total = link.Height + 10 + hint.Height;
			var inLink = new MouseEventArgs(MouseButtons.None, 0, 150, (400 + total) / 2 - 1, 0);
			// With no site assigned, this point does not hit the link.
			provider.Calculate(null);
			provider.OnMouseMove(inLink);
			Assert.False(provider.IsInLink);
			// Once a site is assigned and Calculate runs again, the same point hits the link.
			accordion.Site = new DesignSite { Component = accordion };
			provider.Calculate(null);
			provider.OnMouseMove(inLink);
			Assert.True(provider.IsInLink);
			provider.OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, 150, (400 + total) / 2 - link.Height - 2, 0));
			Assert.False(provider.IsInLink);
		}

		[Fact]
		public void SkinValuesFallBackToTheCallersDefault() {
			// A look-and-feel with no owner; for both view types the caller's default, 7, comes
			// back.
			var provider = new UserLookAndFeel(null);
			Assert.Equal(7, AccordionSkinElementManager.GetTextToIconDistance(provider, AccordionControlViewType.Standard, 7));
			Assert.Equal(7, AccordionSkinElementManager.GetTextToIconDistance(provider, AccordionControlViewType.HamburgerMenu, 7));
		}

		[Fact]
		public void ColorMatrixScalesEachChannel() {
			// Each colour diagonal entry is the channel over 255: R 255 gives 1, G 128 gives 0.502
			// and B 0 gives 0. The last two diagonal entries stay 1.
			var matrix = ColorizedImagePaintHelper.CreateColorMatrix(Color.FromArgb(255, 128, 0));
			Assert.Equal(new[] { 1f, 0.502f, 0f, 1f, 1f }, new[] { matrix.Matrix00, matrix.Matrix11, matrix.Matrix22, matrix.Matrix33, matrix.Matrix44 }.Select(v => (float)Math.Round(v, 3)));
		}

		[Fact]
		public void SearchBoxItemIsRegisteredAndCopiesThePromptColour() {
			// Registration must run before the lookup, which maps CustomEditName to the search
			// inner control type; Assign also carries NullValuePromptForeColor.
			RepositoryItemAccordionInner.RegisterAccordionInner();
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[RepositoryItemAccordionInner.CustomEditName];
			Assert.Equal(typeof(AccordionSearchInnerControl), info.EditorType);
			var source = new RepositoryItemAccordionInner { NullValuePromptForeColor = Color.Red };
			var target = new RepositoryItemAccordionInner();
			target.Assign(source);
			Assert.Equal(Color.Red, target.NullValuePromptForeColor);
		}

		[Fact]
		public void RegistrySerializerReadsBackASavedLayout() {
			// A fresh key name under the current user for each run keeps runs apart, and the
			// finally block deletes the tree even if an assertion fails.
			string path = "Software\\NavigationTests" + Guid.NewGuid().ToString("N");
			var serializer = new AccordionRegistryXtraSerializer();
			var source = new AccordionControlElement { Text = "Mail", Expanded = true, Height = 40 };
			serializer.Serialize(path, XtraSerializer.CreateXtraObjectInfoArray(source), "App");
			var target = new AccordionControlElement();
			try {
				// DeserializePropertyCollection only reads the stored values: Text is in the store
				// while target.Text is still null. DeserializeObjectCore then applies them.
				var store = serializer.DeserializePropertyCollection(target, path, "App");
				Assert.Equal("Mail", (string)store.First(p => p.Name == "Text").Value);
				Assert.Null(target.Text);
				serializer.DeserializeObjectCore(target, store, null);
			}
			finally {
				Registry.CurrentUser.DeleteSubKeyTree(path);
			}
			// Checked after cleanup: all three saved values reached the target.
			Assert.Equal(new object[] { "Mail", true, 40 }, new object[] { target.Text, target.Expanded, target.Height });
		}
	}
}
