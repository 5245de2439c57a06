/*
 * Records which paragraph frame settings are in use, one bit per setting in a single flags value.
 * Each Use property reads or writes only its own bit of Value through Get and Set, so changing one
 * flag leaves the others as they were. CopyFrom moves the whole set of flags in one assignment.
 */
using System;
namespace DevExpress.XtraRichEdit.Model {
	public class ParagraphFrameFormattingOptions : ISupportsCopyFrom<ParagraphFrameFormattingOptions> {
		/// <summary>
		/// Thirteen single-bit flags, bits 0 through 12, one for each Use property. For example,
		/// UseX | UseWidth is 1 + 1024 = 1025. UseNone is zero, so a new instance reads false from
		/// every property.
		/// </summary>
		[Flags]
		public enum Mask {
			UseNone = 0,
			UseX = 1 << 0,
			UseY = 1 << 1,
			UseHorizontalPadding = 1 << 2,
			UseVerticalPadding = 1 << 3,
			UseHorizontalRule = 1 << 4,
			UseTextWrapType = 1 << 5,
			UseHorizontalPositionAlignment = 1 << 6,
			UseVerticalPositionAlignment = 1 << 7,
			UseHorizontalPositionType = 1 << 8,
			UseVerticalPositionType = 1 << 9,
			UseWidth = 1 << 10,
			UseHeight = 1 << 11,
			UseLockFrameAnchorToParagraph = 1 << 12
		}
		/// <summary>
		/// Value can also be assigned directly. This sets all the flags at once and can hold bits
		/// above 1 &lt;&lt; 12, which no property reads.
		/// </summary>
		public Mask Value { get; set; }
		/// <summary>
		/// Masks Value with the bit and tests for non-zero. With a single-bit argument this is true
		/// exactly when that bit is set. With UseNone it is always false.
		/// </summary>
		bool Get(Mask bit) { return (Value & bit) != 0; }
		/// <summary>
		/// A true value ORs the bit in, and a false value ANDs with its complement to clear it. For
		/// example, with Value 1025, Set(UseX, false) gives 1025 &amp; ~1 = 1024. Setting a flag to
		/// the value it already has leaves Value unchanged.
		/// </summary>
		void Set(Mask bit, bool value) { Value = value ? Value | bit : Value & ~bit; }
		public bool UseX { get { return Get(Mask.UseX); } set { Set(Mask.UseX, value); } }
		public bool UseY { get { return Get(Mask.UseY); } set { Set(Mask.UseY, value); } }
		public bool UseHorizontalPadding { get { return Get(Mask.UseHorizontalPadding); } set { Set(Mask.UseHorizontalPadding, value); } }
		public bool UseVerticalPadding { get { return Get(Mask.UseVerticalPadding); } set { Set(Mask.UseVerticalPadding, value); } }
		public bool UseHorizontalRule { get { return Get(Mask.UseHorizontalRule); } set { Set(Mask.UseHorizontalRule, value); } }
		public bool UseTextWrapType { get { return Get(Mask.UseTextWrapType); } set { Set(Mask.UseTextWrapType, value); } }
		public bool UseHorizontalPositionAlignment { get { return Get(Mask.UseHorizontalPositionAlignment); } set { Set(Mask.UseHorizontalPositionAlignment, value); } }
		public bool UseVerticalPositionAlignment { get { return Get(Mask.UseVerticalPositionAlignment); } set { Set(Mask.UseVerticalPositionAlignment, value); } }
		public bool UseHorizontalPositionType { get { return Get(Mask.UseHorizontalPositionType); } set { Set(Mask.UseHorizontalPositionType, value); } }
		public bool UseVerticalPositionType { get { return Get(Mask.UseVerticalPositionType); } set { Set(Mask.UseVerticalPositionType, value); } }
		public bool UseWidth { get { return Get(Mask.UseWidth); } set { Set(Mask.UseWidth, value); } }
		public bool UseHeight { get { return Get(Mask.UseHeight); } set { Set(Mask.UseHeight, value); } }
		public bool UseLockFrameAnchorToParagraph { get { return Get(Mask.UseLockFrameAnchorToParagraph); } set { Set(Mask.UseLockFrameAnchorToParagraph, value); } }
		/// <summary>
		/// The mask is an enum, a value type, so later changes to either instance do not affect the
		/// other.
		/// </summary>
		public void CopyFrom(ParagraphFrameFormattingOptions source) {
			Value = source.Value;
		}
	}
}
