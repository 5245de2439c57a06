/*
 * Checks editor behavior sources: path completion in a text edit, and stub glyphs that fill image
 * lists for list boxes and image combo boxes. It also checks the magnifier's defaults, cloning and
 * factory arguments. Each stub glyph source is registered first and then created by the behavior
 * manager for a concrete control.
 */
using System.Drawing;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Behaviors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Tests.Editors {
	public class BehaviorsTests {
		[Fact]
		public void FilePathSourceCompletesAndSelectsTheCompletion() {
			var edit = new TextEdit();
			IPathCompletionBehaviorSource source = new FilePathBehaviorSourceForTextEdit(edit);
			// The completion is appended to the typed text and selected. The selection starts at
			// 6, the length of C:\Pro, and spans the 10 characters of the completion.
			source.CompletePath(@"C:\Pro", "gram Files");
			Assert.Equal(@"C:\Program Files", edit.Text);
			Assert.Equal(6, edit.SelectionStart);
			Assert.Equal(10, edit.SelectionLength);
			// The same source exposes the completed text as the path used for file icons.
			Assert.Equal(@"C:\Program Files", ((IFileIconBehaviorSource)source).Path);
		}

		[Fact]
		public void StubGlyphGivesEachListBoxItemAnImage() {
			StubGlyphBehaviorSourceForImageListBox.Register();
			var box = new ImageListBoxControl();
			box.Items.Add("a");
			box.Items.Add("b");
			var source = (IStubGlyphBehaviorSource)BehaviorManager.CreateSource(box, typeof(StubGlyphBehavior));
			// The handler is attached after both items exist, yet both items are expected to get
			// images 0 and 1 in an ImageCollection of 16 by 16.
			source.StubGlyph += (s, e) => e.SetImage(new Bitmap(16, 16));
			var images = Assert.IsType<ImageCollection>(box.ImageList);
			Assert.Equal(new Size(16, 16), images.ImageSize);
			Assert.Equal(2, images.Images.Count);
			Assert.Equal(new[] { 0, 1 }, new[] { box.Items[0].ImageIndex, box.Items[1].ImageIndex });
		}

		[Fact]
		public void StubGlyphGivesEachComboBoxItemAnImage() {
			StubGlyphBehaviorSourceForImageComboBox.Register();
			var edit = new ImageComboBoxEdit();
			edit.Properties.Items.Add(new ImageComboBoxItem("A", "a", -1));
			var source = (IStubGlyphBehaviorSource)BehaviorManager.CreateSource(edit, typeof(StubGlyphBehavior));
			string texts = "";
			source.StubGlyph += (s, e) => { texts += e.Text; e.SetImage(new Bitmap(16, 16)); };
			// Items added after the handler is attached also receive images.
			edit.Properties.Items.Add(new ImageComboBoxItem("B", "b", -1));
			var images = Assert.IsType<ImageCollection>(edit.Properties.LargeImages);
			Assert.Equal(new[] { 0, 1 }, new[] { edit.Properties.Items[0].ImageIndex, edit.Properties.Items[1].ImageIndex });
			Assert.Equal("AaAab", texts);
			// An item with a null value still gets the next index, 2.
			edit.Properties.Items.Add(new ImageComboBoxItem("C", null, -1));
			Assert.Equal(2, edit.Properties.Items[2].ImageIndex);
		}

		[Fact]
		public void MagnifierDefaultsSurviveClone() {
			var behavior = new MagnifierBehavior(typeof(MagnifierBehaviorSourceForColorEdit));
			MagnifierBehaviorProperties p = behavior.Properties;
			Assert.Equal(new object[] { 2f, true, false, ColorFormat.RGB, false }, new object[] { p.InitialZoomFactor, p.CloseOnMouseClick, p.PickColorToClipboard, p.ColorFormat, p.ShowPixelGrid });
			// Clone is non-public on Behavior, so it is invoked by reflection. The clone keeps the
			// source type and the property values.
			var clone = (MagnifierBehavior)typeof(Behavior).GetMethod("Clone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(behavior, null);
			Assert.NotSame(behavior, clone);
			Assert.Equal(typeof(MagnifierBehaviorSourceForColorEdit), clone.BehaviorSourceType);
			Assert.Equal(2f, clone.Properties.InitialZoomFactor);
			Assert.True(clone.Properties.CloseOnMouseClick);
		}

		[Fact]
		public void MagnifierCreatePassesItsArguments() {
			// After the source type and the null image options come zoom 3, close on click off,
			// pick to clipboard on, RGB and pixel grid on, in that order.
			MagnifierBehavior behavior = MagnifierBehavior.Create(typeof(MagnifierBehaviorSourceForColorEdit), null, 3f, false, true, ColorFormat.RGB, true);
			MagnifierBehaviorProperties p = behavior.Properties;
			Assert.Equal(new object[] { 3f, false, true, true }, new object[] { p.InitialZoomFactor, p.CloseOnMouseClick, p.PickColorToClipboard, p.ShowPixelGrid });
			// GetSerializerParameters returns the image options followed by the same values, in
			// constructor order.
			Assert.Equal(new object[] { p.ImageOptions, 3f, false, true, ColorFormat.RGB, true }, p.GetSerializerParameters());
		}
	}
}
