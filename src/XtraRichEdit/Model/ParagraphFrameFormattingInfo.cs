/*
 * Holds the values of a paragraph frame: its X and Y position, horizontal and vertical padding,
 * width and height, the horizontal size rule, the text wrapping, the horizontal and vertical
 * alignment and position reference, and whether the frame anchor is locked to its paragraph. The
 * enums list the choices for those settings.
 */
namespace DevExpress.XtraRichEdit.Model {
	public enum ParagraphFrameHorizontalRule { Auto, AtLeast, Exact }
	public enum ParagraphFrameTextWrapType { Auto, NotBeside, Around, None, Tight, Through }
	public enum ParagraphFrameHorizontalPositionAlignment { None, Left, Center, Right, Inside, Outside }
	public enum ParagraphFrameVerticalPositionAlignment { None, Inline, Top, Center, Bottom, Inside, Outside }
	public enum ParagraphFrameHorizontalPositionType { Column, Margin, Page }
	public enum ParagraphFrameVerticalPositionType { Paragraph, Margin, Page }
	/// <summary>
	/// A new instance has every number at zero and every enum at its first member, because that
	/// member is 0. So HorizontalRule and TextWrapType start as Auto, both alignments as None,
	/// HorizontalPositionType as Column and VerticalPositionType as Paragraph.
	/// </summary>
	public class ParagraphFrameFormattingInfo : ISupportsCopyFrom<ParagraphFrameFormattingInfo> {
		public int X { get; set; }
		public int Y { get; set; }
		public int HorizontalPadding { get; set; }
		public int VerticalPadding { get; set; }
		public ParagraphFrameHorizontalRule HorizontalRule { get; set; }
		public ParagraphFrameTextWrapType TextWrapType { get; set; }
		public ParagraphFrameHorizontalPositionAlignment HorizontalPositionAlignment { get; set; }
		public ParagraphFrameVerticalPositionAlignment VerticalPositionAlignment { get; set; }
		public ParagraphFrameHorizontalPositionType HorizontalPositionType { get; set; }
		public ParagraphFrameVerticalPositionType VerticalPositionType { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public bool LockFrameAnchorToParagraph { get; set; }
		/// <summary>
		/// Overwrites all thirteen properties with the source's values, one assignment each, so
		/// afterwards the two instances are equal in value but remain separate objects. A null
		/// source throws NullReferenceException on the first read, before anything is changed.
		/// </summary>
		public void CopyFrom(ParagraphFrameFormattingInfo source) {
			X = source.X;
			Y = source.Y;
			HorizontalPadding = source.HorizontalPadding;
			VerticalPadding = source.VerticalPadding;
			HorizontalRule = source.HorizontalRule;
			TextWrapType = source.TextWrapType;
			HorizontalPositionAlignment = source.HorizontalPositionAlignment;
			VerticalPositionAlignment = source.VerticalPositionAlignment;
			HorizontalPositionType = source.HorizontalPositionType;
			VerticalPositionType = source.VerticalPositionType;
			Width = source.Width;
			Height = source.Height;
			LockFrameAnchorToParagraph = source.LockFrameAnchorToParagraph;
		}
	}
}
