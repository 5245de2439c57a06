/*
 * Tests several small editor helpers: checked list box items, image list box item collections,
 * picture edit clipboard commands, SVG image byte conversion, image edit display text and list
 * item action painters. The PictureMenu stub stands in for a picture editor. It stores whatever
 * EditValue the commands write, so the tests can inspect what Paste and Cut produce in each
 * PictureStoreMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Xunit;

namespace Tests.Editors {
	public class ControlsTests {
		class PictureMenu : IPictureMenu {
			public object OwnerControl { get { return null; } }
			/// <summary>
			/// Returns null when EditValue holds a byte array, as it does in ByteArray store mode.
			/// </summary>
			public Image Image { get { return EditValue as Image; } }
			public SvgImage SvgImage { get { return null; } }
			public object EditValue { get; set; }
			public PictureStoreMode PictureStoreMode { get; set; }
		}

		[Fact]
		public void CheckedItemInvertsOnlyCheckedAndUnchecked() {
			var item = new CheckedListBoxItem(5, "five", CheckState.Checked);
			Assert.Equal("five", item.ToString());
			var raised = new List<EventArgs>();
			item.ItemChanged += (s, e) => raised.Add(e);
			item.InvertCheckState();
			Assert.Equal(CheckState.Unchecked, item.CheckState);
			// Inverting raises exactly one ItemChanged, and its arguments are
			// CheckStateChangedEventArgs.
			Assert.IsType<CheckStateChangedEventArgs>(Assert.Single(raised));
			item.CheckState = CheckState.Indeterminate;
			raised.Clear();
			// Indeterminate has no opposite, so inverting leaves it unchanged and raises nothing.
			item.InvertCheckState();
			Assert.Equal(CheckState.Indeterminate, item.CheckState);
			Assert.Empty(raised);
			Assert.Null(CheckedListBoxItem.GetCheckValue(CheckState.Indeterminate));
			// GetCheckValue and GetCheckState round-trip Checked, while Indeterminate maps to a
			// null value.
			Assert.Equal(CheckState.Checked, CheckedListBoxItem.GetCheckState(CheckedListBoxItem.GetCheckValue(CheckState.Checked)));
		}

		[Fact]
		public void ImageListBoxItemsWrapValuesAndReportItemChanges() {
			var items = new ImageListBoxItemCollection();
			// Adding a plain value wraps it in an item whose Value is that object, and IndexOf
			// finds the item by value.
			items.Add("x");
			Assert.Equal("x", items[0].Value);
			Assert.Equal(0, items.IndexOf("x"));
			var changes = new List<ListChangedEventArgs>();
			items.ListChanged += (s, e) => changes.Add(e);
			// Changing a property of a contained item surfaces as one ItemChanged list change at
			// that item's index.
			items[0].Description = "X";
			ListChangedEventArgs change = Assert.Single(changes);
			Assert.Equal(ListChangedType.ItemChanged, change.ListChangedType);
			Assert.Equal(0, change.NewIndex);
			// The second argument becomes the new item's ImageIndex.
			items.Add("y", 3);
			Assert.Equal(3, items[1].ImageIndex);
		}

		[Fact]
		public void ImageListBoxItemsTakeTheImagesOfTheirListBox() {
			var box = new ImageListBoxControl();
			box.Items.Add("x");
			// The list is assigned after the item already exists, yet both Images and
			// ImageOptions.Images report that same collection instance.
			box.ImageList = new ImageCollection();
			Assert.Same(box.ImageList, box.Items[0].Images);
			Assert.Same(box.ImageList, box.Items[0].ImageOptions.Images);
		}

		[Fact]
		public void PasteAndCutSetTheEditValue() {
			var menu = new PictureMenu { PictureStoreMode = PictureStoreMode.Image };
			var commands = new PictureEditCommandProvider(menu);
			var image = new Bitmap(4, 4);
			commands.PasteImage(image);
			Assert.Same(image, menu.EditValue);
			// Cut clears EditValue to null.
			commands.Cut();
			Assert.Null(menu.EditValue);
			// In ByteArray mode the pasted bitmap is stored as encoded bytes, which
			// Image.FromStream reads back at the same 4 by 4 size.
			menu.PictureStoreMode = PictureStoreMode.ByteArray;
			commands.PasteImage(new Bitmap(4, 4));
			byte[] bytes = Assert.IsType<byte[]>(menu.EditValue);
			using(var stream = new System.IO.MemoryStream(bytes))
				Assert.Equal(new Size(4, 4), Image.FromStream(stream).Size);
		}

		[Fact]
		public void SvgImagesGoToBytesAndBack() {
			byte[] bytes = SvgImageBinaryConverter.ConvertToByteArray(new SvgImage());
			// Bytes from ConvertToByteArray pass CheckMSNRBFHeader and convert back into an
			// SvgImage, and a null image gives null bytes.
			Assert.True(SvgImageBinaryConverter.CheckMSNRBFHeader(bytes));
			Assert.IsType<SvgImage>(SvgImageBinaryConverter.FromByteArray(bytes));
			Assert.Null(SvgImageBinaryConverter.ConvertToByteArray(null));
		}

		[Fact]
		public void SvgGarbageGivesNull() {
			Assert.False(SvgImageBinaryConverter.CheckMSNRBFHeader(new byte[] { 0, 1, 2 }));
			Assert.Null(SvgImageBinaryConverter.FromByteArray(new byte[] { 0, 1, 2 }));
			// A buffer that passes CheckMSNRBFHeader can still fail to deserialize, in which case
			// FromByteArray returns null instead of throwing.
			byte[] header = new byte[17];
			header[9] = 1;
			Assert.True(SvgImageBinaryConverter.CheckMSNRBFHeader(header));
			Assert.Null(SvgImageBinaryConverter.FromByteArray(header));
			// Changing that same byte makes the header check fail.
			header[9] = 2;
			Assert.False(SvgImageBinaryConverter.CheckMSNRBFHeader(header));
		}

		[Fact]
		public void SvgStreamsGiveImagesOnlyForSvgDocuments() {
			System.Func<string, SvgImage> read = text => {
				using(var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)))
					return SvgImageBinaryConverter.FromStream(stream);
			};
			// Only an svg root element yields an image, while unreadable text and a non-svg root
			// both give null.
			Assert.NotNull(read("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>"));
			Assert.Null(read("\u0001garbage"));
			Assert.Null(read("<html/>"));
		}

		[Fact]
		public void ImageEditTextTellsWhetherThereIsAPicture() {
			var viewInfo = new ImageEditViewInfo(new RepositoryItemPictureEdit());
			viewInfo.EditValue = new Bitmap(2, 2);
			// DisplayText is a localized caption that tells a picture apart from an empty value;
			// it is not text drawn from the image.
			Assert.Equal(Localizer.Active.GetLocalizedString(StringId.ImagePopupPicture), viewInfo.DisplayText);
			viewInfo.EditValue = null;
			Assert.Equal(Localizer.Active.GetLocalizedString(StringId.ImagePopupEmpty), viewInfo.DisplayText);
		}

		[Fact]
		public void ListItemActionTakesAtLeastTenByTen() {
			// The minimum bounds are a fixed 10 by 10 even with null arguments, and a delete
			// action info supplies a ListItemDeleteActionPainter.
			Assert.Equal(new Rectangle(0, 0, 10, 10), new ListItemActionPainter().CalcObjectMinBounds(null));
			Assert.IsType<ListItemDeleteActionPainter>(new ListItemDeleteActionInfo(null).Painter);
		}
	}
}
