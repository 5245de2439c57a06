/*
 * Tests the rich-text export model's simple property wrappers and its numbering lists. Paragraph,
 * frame, row, section and picture wrappers store values, raise the matching Use flags and reset to
 * shared default infos, which must stay unchanged. Numbering lists are built from settings that
 * supply a default tab width of 720 and are checked level by level for format strings, template
 * codes and indents. The last test runs a PDF export through a document that counts how often its
 * printing system is read.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Office.NumberConverters;
using DevExpress.RichEdit.Export;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Printing;
using Xunit;

namespace Tests.RichEdit {
	public class RichEditExportTests {
		class Settings : IDocumentSettings {
			/// <summary>
			/// Supplies 720 as the default tab width to the numbering list collection.
			/// </summary>
			public int DefaultTabWidth { get { return 720; } }
		}
		class TestDocument : Document {
			public int PrintingSystemReads;
			public bool RightToLeftLayout { get { return false; } }
			/// <summary>
			/// Counts reads and returns a new printing system on each one.
			/// </summary>
			public PrintingSystemBase PrintingSystem { get { PrintingSystemReads++; return new PrintingSystemBase(); } }
		}

		[Fact]
		public void ParagraphSettersStoreAndRaiseTheirFlagsAndResetRestores() {
			var paragraph = new SimpleParagraphProperties();
			// Each setter raises its own flag in Mask.
			paragraph.LeftIndent = 720;
			paragraph.LineSpacingType = ParagraphLineSpacing.Double;
			Assert.Equal(720, paragraph.LeftIndent);
			Assert.Equal(ParagraphFormattingOptions.Mask.UseLeftIndent | ParagraphFormattingOptions.Mask.UseLineSpacing, paragraph.Mask);
			var info = paragraph.InnerProperties.Info;
			// Reset keeps the same info object, puts the indent back to 0 and clears the mask. The
			// shared default still reads 0 after the paragraph held 720, so the paragraph's info
			// is not that default.
			paragraph.Reset();
			Assert.Same(info, paragraph.InnerProperties.Info);
			Assert.Equal(0, paragraph.LeftIndent);
			Assert.Equal(ParagraphFormattingOptions.Mask.UseNone, paragraph.Mask);
			Assert.Equal(0, DefaultProperties.DefaultParagraphFormattingInfo.LeftIndent);

			var frame = new SimpleParagraphFrameProperties();
			// Setting Width to 0 still raises UseWidth, so the flag records that a value was set,
			// whatever the value.
			frame.Width = 0;
			Assert.True(frame.InnerProperties.Options.UseWidth);
			Assert.Equal(ParagraphFrameFormattingOptions.Mask.UseWidth, frame.Mask);
			frame.Reset();
			Assert.False(frame.InnerProperties.Options.UseWidth);
		}

		[Fact]
		public void RowWrappersRaiseTheirOwnFlagsOnTheSharedOptions() {
			// All the row wrappers share this one options object, and each setter raises only its
			// own flag.
			var options = new TableRowPropertiesOptions();
			var height = new SimpleRowHeightInfo(options);
			var spacing = new SimpleRowCellSpacingInfo(options);
			var general = new SimpleTableRowGeneralSettingsInfo(options);
			height.Value = 300;
			Assert.Equal(300, height.Value);
			Assert.True(options.UseHeight);
			Assert.False(options.UseCellSpacing);
			general.CantSplit = true;
			Assert.True(options.UseCantSplit);
			Assert.False(options.UseHeader);
			// Resetting the height clears UseHeight but leaves UseCantSplit set.
			height.Reset();
			Assert.Equal(0, height.Value);
			Assert.False(options.UseHeight);
			Assert.True(options.UseCantSplit);
			// Setting the spacing type alone raises UseCellSpacing.
			spacing.Type = WidthUnitType.ModelUnits;
			new SimpleRowWidthBeforeInfo(options).Value = 10;
			new SimpleRowWidthAfterInfo(options).Value = 10;
			Assert.True(options.UseCellSpacing && options.UseWidthBefore && options.UseWidthAfter);
		}

		[Fact]
		public void SectionWrappersStartFromAndResetToTheDefaults() {
			var margins = new SimpleSectionMargins();
			// Margins start at 1800, and Reset returns to that value without altering the default
			// info.
			Assert.Equal(1800, margins.Left);
			margins.Left = 1440;
			Assert.Equal(1440, margins.Left);
			margins.Reset();
			Assert.Equal(1800, margins.Left);
			Assert.Equal(1800, DefaultProperties.DefaultMarginsInfo.Left);

			var columns = new SimpleSectionColumns();
			columns.Columns = new[] { new ColumnInfo(), new ColumnInfo() };
			columns.ColumnCount = 2;
			// Reset sets the count back to 1 and empties the column list, while the default
			// columns list stays empty.
			columns.Reset();
			Assert.Equal(1, columns.ColumnCount);
			Assert.Empty(columns.Columns);
			Assert.Empty(DefaultProperties.DefaultColumnsInfo.Columns);
		}

		[Fact]
		public void InlinePictureStartsUnscaledAndUncropped() {
			var picture = new SimpleInlinePictureProperties();
			// A new picture has no scaling, an empty crop and crop-before-size. Reset restores the
			// size but keeps FillColor.
			Assert.Equal(PictureSize.NoScale, picture.Size);
			Assert.Equal(ImageCrop.Empty, picture.ImageCrop);
			Assert.Equal(CropMode.CropBeforeApplySize, picture.CropMode);
			picture.FillColor = Color.Red;
			picture.Size = new PictureSize(50, 50);
			picture.Reset();
			Assert.Equal(PictureSize.NoScale, picture.Size);
			Assert.Equal(Color.Red, picture.FillColor);
		}

		[Fact]
		public void BulletListLevelsAlternateSymbolBulletsWithRunningTemplateCodes() {
			var lists = new SimpleAbstractNumberingListCollection(new Settings());
			// All nine bullet levels alternate two display strings, use the Symbol font and Bullet
			// format, and have template codes 256 to 264. The first two levels indent 720 and
			// 1440, and level 0 has a first-line indent of 360.
			var list = lists.Create(NumberingType.Bullet);
			Assert.Equal(new[] { "·", "o", "·", "o", "·", "o", "·", "o", "·" }, list.Levels.Select(l => l.ListLevelProperties.DisplayFormatString));
			Assert.All(list.Levels, l => Assert.Equal("Symbol", l.CharacterProperties.FontName));
			Assert.All(list.Levels, l => Assert.Equal(NumberingFormat.Bullet, l.ListLevelProperties.Format));
			Assert.Equal(Enumerable.Range(256, 9), list.Levels.Select(l => l.ListLevelProperties.TemplateCode));
			Assert.Equal(new[] { 720, 1440 }, list.Levels.Take(2).Select(l => l.ParagraphProperties.LeftIndent));
			Assert.Equal(360, list.Levels[0].ParagraphProperties.FirstLineIndent);
			// The second list created continues the template codes at 265, sits at index 1 with
			// Nsid 1, and level 2 formats as "{2}.".
			var simple = lists.Create(NumberingType.Simple);
			Assert.Equal(265, simple.Levels[0].ListLevelProperties.TemplateCode);
			Assert.Equal("{2}.", simple.Levels[2].ListLevelProperties.DisplayFormatString);
			Assert.Same(simple, lists[new AbstractNumberingListIndex(1)]);
			Assert.Equal(1, ((SimpleAbstractNumberingList)simple).Nsid);
		}

		[Fact]
		public void MultilevelListIndentsFollowTheTable() {
			// Level 2 of a multilevel list formats as "{0}.{1}.{2}.", indents 1224 and has a
			// first-line indent of 504. Level 0's template code is 0, unlike the bullet and simple
			// lists.
			var list = new SimpleAbstractNumberingListCollection(new Settings()).Create(NumberingType.MultiLevel);
			Assert.Equal("{0}.{1}.{2}.", list.Levels[2].ListLevelProperties.DisplayFormatString);
			Assert.Equal(1224, list.Levels[2].ParagraphProperties.LeftIndent);
			Assert.Equal(1224 - 720, list.Levels[2].ParagraphProperties.FirstLineIndent);
			Assert.Equal(0, list.Levels[0].ListLevelProperties.TemplateCode);
		}

		[Fact]
		public void PdfExportOfMainPagesRunsOnTheLayoutStandIn() {
			// The printer rejects a null argument.
			Assert.Throws<ArgumentNullException>(() => new RichEditControlPrinter(null));
			var document = new TestDocument();
			// Exporting with an empty document layout reads the document's printing system exactly
			// once.
			new CustomRichEditExportToPdfService(new DevExpress.XtraRichEdit.Layout.DocumentLayout(), null).ExportToPdf(new MemoryStream(), document, new PdfExportOptions());
			Assert.Equal(1, document.PrintingSystemReads);
		}
	}
}
