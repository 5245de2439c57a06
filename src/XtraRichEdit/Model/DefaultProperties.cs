/*
 * Holds shared default instances of formatting, section and page settings as static readonly
 * fields. Readonly fixes only the references: ParagraphFormattingInfo, for one, has setters, so
 * changing a default's properties changes it for every user, and CopyFrom into a new instance lets
 * code start from a default without altering it. Five fields set values here (columns, line
 * numbering, margins, page and page numbering); the rest keep their types' own defaults.
 */
using System.Drawing.Printing;
namespace DevExpress.XtraRichEdit.Model {
	// Defaults in twips (1440 per inch): a Letter page with 1.25 in side and 1 in top / bottom margins.
	public static class DefaultProperties {
		public static readonly ParagraphFormattingInfo DefaultParagraphFormattingInfo = new ParagraphFormattingInfo();
		public static readonly ParagraphFormattingOptions DefaultParagraphFormattingOptions = new ParagraphFormattingOptions();
		public static readonly ParagraphFrameFormattingInfo DefaultParagraphFrameFormattingInfo = new ParagraphFrameFormattingInfo();
		public static readonly ParagraphFrameFormattingOptions DefaultParagraphFrameFormattingOptions = new ParagraphFrameFormattingOptions();
		public static readonly WidthUnitInfo DefaultWidthUnitInfo = new WidthUnitInfo();
		public static readonly HeightUnitInfo DefaultHeightUnitInfo = new HeightUnitInfo();
		public static readonly TableRowPropertiesOptions DefaultTableRowPropertiesOptions = new TableRowPropertiesOptions();
		public static readonly TableRowGeneralSettingsInfo DefaultTableRowGeneralSettingsInfo = new TableRowGeneralSettingsInfo();
		/// <summary>
		/// A space of 720 twips puts half an inch between columns.
		/// </summary>
		public static readonly ColumnsInfo DefaultColumnsInfo = new ColumnsInfo { ColumnCount = 1, EqualWidthColumns = true, Space = 720 };
		public static readonly GeneralSectionInfo DefaultGeneralSectionInfo = new GeneralSectionInfo();
		public static readonly LineNumberingInfo DefaultLineNumberingInfo = new LineNumberingInfo { StartingLineNumber = 1 };
		/// <summary>
		/// Header and footer offsets of 720 twips place each half an inch from the page edge.
		/// </summary>
		public static readonly MarginsInfo DefaultMarginsInfo = new MarginsInfo { Left = 1800, Right = 1800, Top = 1440, Bottom = 1440, HeaderOffset = 720, FooterOffset = 720 };
		public static readonly PageInfo DefaultPageInfo = new PageInfo { Width = 12240, Height = 15840, PaperKind = PaperKind.Letter };
		public static readonly PageNumberingInfo DefaultPageNumberingInfo = new PageNumberingInfo { ChapterSeparator = '.', ContinueNumbering = true, FirstPageNumber = 1 };
	}
}
