/*
 * Defines enumerations for paragraph alignment, line spacing and first-line indent, a border type
 * with no members, and the paragraph formatting record. The record is a set of plain properties
 * with no validation, and CopyFrom overwrites all of them from a source.
 * ParagraphFormattingOptions has a flag for every property here except LineSpacingType and
 * FirstLineIndentType.
 */
namespace DevExpress.XtraRichEdit.Model {
	public enum ParagraphAlignment { Left, Right, Center, Justify }
	public enum ParagraphLineSpacing { Single, Double, Multiple, Exactly, AtLeast }
	public enum ParagraphFirstLineIndent { None, Indented, Hanging }
	public class BorderInfo { }
	public class ParagraphFormattingInfo : ISupportsCopyFrom<ParagraphFormattingInfo> {
		public int ShadingInfoIndex { get; set; }
		public ParagraphAlignment Alignment { get; set; }
		public int LeftIndent { get; set; }
		public int RightIndent { get; set; }
		public int SpacingBefore { get; set; }
		public int SpacingAfter { get; set; }
		public float LineSpacing { get; set; }
		public int FirstLineIndent { get; set; }
		public bool SuppressHyphenation { get; set; }
		public bool SuppressLineNumbers { get; set; }
		public bool ContextualSpacing { get; set; }
		public bool PageBreakBefore { get; set; }
		public bool BeforeAutoSpacing { get; set; }
		public bool AfterAutoSpacing { get; set; }
		public ParagraphLineSpacing LineSpacingType { get; set; }
		public ParagraphFirstLineIndent FirstLineIndentType { get; set; }
		public bool KeepWithNext { get; set; }
		public bool KeepLinesTogether { get; set; }
		public bool WidowOrphanControl { get; set; }
		public int OutlineLevel { get; set; }
		/// <summary>
		/// The four border properties start as null.
		/// </summary>
		public BorderInfo LeftBorder { get; set; }
		public BorderInfo RightBorder { get; set; }
		public BorderInfo TopBorder { get; set; }
		public BorderInfo BottomBorder { get; set; }
		public bool RightToLeft { get; set; }
		public int DivId { get; set; }
		/// <summary>
		/// Copies each of the 26 properties. The four BorderInfo values are copied as references,
		/// so source and target share the same border objects afterwards. A null source throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void CopyFrom(ParagraphFormattingInfo source) {
			ShadingInfoIndex = source.ShadingInfoIndex;
			Alignment = source.Alignment;
			LeftIndent = source.LeftIndent;
			RightIndent = source.RightIndent;
			SpacingBefore = source.SpacingBefore;
			SpacingAfter = source.SpacingAfter;
			LineSpacing = source.LineSpacing;
			FirstLineIndent = source.FirstLineIndent;
			SuppressHyphenation = source.SuppressHyphenation;
			SuppressLineNumbers = source.SuppressLineNumbers;
			ContextualSpacing = source.ContextualSpacing;
			PageBreakBefore = source.PageBreakBefore;
			BeforeAutoSpacing = source.BeforeAutoSpacing;
			AfterAutoSpacing = source.AfterAutoSpacing;
			LineSpacingType = source.LineSpacingType;
			FirstLineIndentType = source.FirstLineIndentType;
			KeepWithNext = source.KeepWithNext;
			KeepLinesTogether = source.KeepLinesTogether;
			WidowOrphanControl = source.WidowOrphanControl;
			OutlineLevel = source.OutlineLevel;
			LeftBorder = source.LeftBorder;
			RightBorder = source.RightBorder;
			TopBorder = source.TopBorder;
			BottomBorder = source.BottomBorder;
			RightToLeft = source.RightToLeft;
			DivId = source.DivId;
		}
	}
}
