/*
 * Wraps a PageNumberingInfo in pass-through properties. The ModelPropertiesWrapper base holds it,
 * and GetDefaultValue supplies DefaultProperties.DefaultPageNumberingInfo. Setters write
 * InnerProperties directly and set no flags.
 */
using DevExpress.Office.NumberConverters;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.RichEdit.Export {
	#region SimpleSectionPageNumbering 
	public class SimpleSectionPageNumbering : ModelPropertiesWrapper<PageNumberingInfo>, ISectionPageNumbering, IResettable {
		#region Properties
		public int ChapterHeaderStyle { get { return InnerProperties.ChapterHeaderStyle; } set { InnerProperties.ChapterHeaderStyle = value; } }
		/// <summary>
		/// A single char, so a separator longer than one character cannot be expressed here.
		/// </summary>
		public char ChapterSeparator { get { return InnerProperties.ChapterSeparator; } set { InnerProperties.ChapterSeparator = value; } }
		public bool ContinueNumbering { get { return InnerProperties.ContinueNumbering; } set { InnerProperties.ContinueNumbering = value; } }
		/// <summary>
		/// Accepts any int, including zero or negatives, with no check in this setter.
		/// </summary>
		public int FirstPageNumber { get { return InnerProperties.FirstPageNumber; } set { InnerProperties.FirstPageNumber = value; } }
		public NumberingFormat NumberingFormat { get { return InnerProperties.NumberingFormat; } set { InnerProperties.NumberingFormat = value; } }
		#endregion
		public SimpleSectionPageNumbering() {
			Reset();
		}
		protected override PageNumberingInfo GetDefaultValue() {
			return DefaultProperties.DefaultPageNumberingInfo;
		}
	}
	#endregion
}
