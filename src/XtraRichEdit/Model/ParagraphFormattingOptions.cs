/*
 * Records which paragraph formatting properties are in use as bits of one flags value, one bit per
 * flag. Each Use property reads or writes its own bit through the private Get and Set helpers, so
 * Value and the boolean properties always agree, and CopyFrom copies the whole mask at once. A new
 * instance starts with no bits set, the same as UseNone.
 */
using System;
namespace DevExpress.XtraRichEdit.Model {
	public class ParagraphFormattingOptions : ISupportsCopyFrom<ParagraphFormattingOptions> {
		[Flags]
		public enum Mask {
			UseNone = 0,
			UseShadingInfoIndex = 1 << 0,
			UseAlignment = 1 << 1,
			UseLeftIndent = 1 << 2,
			UseRightIndent = 1 << 3,
			UseSpacingBefore = 1 << 4,
			UseSpacingAfter = 1 << 5,
			UseLineSpacing = 1 << 6,
			UseFirstLineIndent = 1 << 7,
			UseSuppressHyphenation = 1 << 8,
			UseSuppressLineNumbers = 1 << 9,
			UseContextualSpacing = 1 << 10,
			UsePageBreakBefore = 1 << 11,
			UseBeforeAutoSpacing = 1 << 12,
			UseAfterAutoSpacing = 1 << 13,
			UseKeepWithNext = 1 << 14,
			UseKeepLinesTogether = 1 << 15,
			UseWidowOrphanControl = 1 << 16,
			UseOutlineLevel = 1 << 17,
			UseLeftBorder = 1 << 18,
			UseRightBorder = 1 << 19,
			UseTopBorder = 1 << 20,
			UseBottomBorder = 1 << 21,
			UseRightToLeft = 1 << 22,
			UseDivId = 1 << 23
		}
		/// <summary>
		/// Value can be assigned directly to set several flags at once; for example, UseAlignment |
		/// UseLeftIndent gives 2 | 4 = 6.
		/// </summary>
		public Mask Value { get; set; }
		/// <summary>
		/// True when the bit is set in Value; given a combined mask, it returns true if any one of
		/// its bits is set.
		/// </summary>
		bool Get(Mask bit) { return (Value & bit) != 0; }
		/// <summary>
		/// Sets a bit with OR and clears it with AND against the complement, leaving other bits
		/// alone. For example, Value 6 with UseAlignment cleared becomes 6 &amp; ~2 = 4.
		/// </summary>
		void Set(Mask bit, bool value) { Value = value ? Value | bit : Value & ~bit; }
		public bool UseShadingInfoIndex { get { return Get(Mask.UseShadingInfoIndex); } set { Set(Mask.UseShadingInfoIndex, value); } }
		public bool UseAlignment { get { return Get(Mask.UseAlignment); } set { Set(Mask.UseAlignment, value); } }
		public bool UseLeftIndent { get { return Get(Mask.UseLeftIndent); } set { Set(Mask.UseLeftIndent, value); } }
		public bool UseRightIndent { get { return Get(Mask.UseRightIndent); } set { Set(Mask.UseRightIndent, value); } }
		public bool UseSpacingBefore { get { return Get(Mask.UseSpacingBefore); } set { Set(Mask.UseSpacingBefore, value); } }
		public bool UseSpacingAfter { get { return Get(Mask.UseSpacingAfter); } set { Set(Mask.UseSpacingAfter, value); } }
		public bool UseLineSpacing { get { return Get(Mask.UseLineSpacing); } set { Set(Mask.UseLineSpacing, value); } }
		public bool UseFirstLineIndent { get { return Get(Mask.UseFirstLineIndent); } set { Set(Mask.UseFirstLineIndent, value); } }
		public bool UseSuppressHyphenation { get { return Get(Mask.UseSuppressHyphenation); } set { Set(Mask.UseSuppressHyphenation, value); } }
		public bool UseSuppressLineNumbers { get { return Get(Mask.UseSuppressLineNumbers); } set { Set(Mask.UseSuppressLineNumbers, value); } }
		public bool UseContextualSpacing { get { return Get(Mask.UseContextualSpacing); } set { Set(Mask.UseContextualSpacing, value); } }
		public bool UsePageBreakBefore { get { return Get(Mask.UsePageBreakBefore); } set { Set(Mask.UsePageBreakBefore, value); } }
		public bool UseBeforeAutoSpacing { get { return Get(Mask.UseBeforeAutoSpacing); } set { Set(Mask.UseBeforeAutoSpacing, value); } }
		public bool UseAfterAutoSpacing { get { return Get(Mask.UseAfterAutoSpacing); } set { Set(Mask.UseAfterAutoSpacing, value); } }
		public bool UseKeepWithNext { get { return Get(Mask.UseKeepWithNext); } set { Set(Mask.UseKeepWithNext, value); } }
		public bool UseKeepLinesTogether { get { return Get(Mask.UseKeepLinesTogether); } set { Set(Mask.UseKeepLinesTogether, value); } }
		public bool UseWidowOrphanControl { get { return Get(Mask.UseWidowOrphanControl); } set { Set(Mask.UseWidowOrphanControl, value); } }
		public bool UseOutlineLevel { get { return Get(Mask.UseOutlineLevel); } set { Set(Mask.UseOutlineLevel, value); } }
		public bool UseLeftBorder { get { return Get(Mask.UseLeftBorder); } set { Set(Mask.UseLeftBorder, value); } }
		public bool UseRightBorder { get { return Get(Mask.UseRightBorder); } set { Set(Mask.UseRightBorder, value); } }
		public bool UseTopBorder { get { return Get(Mask.UseTopBorder); } set { Set(Mask.UseTopBorder, value); } }
		public bool UseBottomBorder { get { return Get(Mask.UseBottomBorder); } set { Set(Mask.UseBottomBorder, value); } }
		public bool UseRightToLeft { get { return Get(Mask.UseRightToLeft); } set { Set(Mask.UseRightToLeft, value); } }
		public bool UseDivId { get { return Get(Mask.UseDivId); } set { Set(Mask.UseDivId, value); } }
		/// <summary>
		/// Copies the mask by value, so the two instances share no state afterwards and later
		/// changes to either leave the other unchanged.
		/// </summary>
		public void CopyFrom(ParagraphFormattingOptions source) {
			Value = source.Value;
		}
	}
}
