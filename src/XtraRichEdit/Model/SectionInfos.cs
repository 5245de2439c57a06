/*
 * Holds the settings of a document section in separate groups: columns, general start and
 * paper-source settings, line numbering, margins, page size and page numbering, together with
 * enums for their choices. Each group's CopyFrom overwrites every one of its values from another
 * instance of the same type. ColumnsInfo is the only group that holds a collection, and it copies
 * the list's contents rather than replacing its own list.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.Office.NumberConverters;
namespace DevExpress.XtraRichEdit.Model {
	public enum SectionStartType { NextPage, Continuous, Column, EvenPage, OddPage }
	public enum TextDirection { LeftToRightTopToBottom, TopToBottomRightToLeft }
	public enum VerticalAlignment { Top, Center, Bottom, Both }
	public enum LineNumberingRestart { NewPage, NewSection, Continuous }
	public enum SectionGutterAlignment { Left, Right, Top, Bottom }
	public class ColumnInfo { }
	public class ColumnsInfo : ISupportsCopyFrom<ColumnsInfo> {
		/// <summary>
		/// The list is created together with the object and is readonly, so Columns never returns
		/// null. CopyFrom refills this same list, which means a caller already holding the Columns
		/// reference sees the copied entries.
		/// </summary>
		readonly List<ColumnInfo> columns = new List<ColumnInfo>();
		/// <summary>
		/// This is a separate number. Nothing here keeps it in step with Columns.Count.
		/// </summary>
		public int ColumnCount { get; set; }
		public bool DrawVerticalSeparator { get; set; }
		public bool EqualWidthColumns { get; set; }
		public int Space { get; set; }
		/// <summary>
		/// Returns the live list, not a copy; adding to it or removing from it changes this object.
		/// </summary>
		public List<ColumnInfo> Columns { get { return columns; } }
		public void CopyFrom(ColumnsInfo source) {
			ColumnCount = source.ColumnCount;
			DrawVerticalSeparator = source.DrawVerticalSeparator;
			EqualWidthColumns = source.EqualWidthColumns;
			Space = source.Space;
			// The lists are the same only when source is this object. Without the guard, Clear
			// would empty that shared list and AddRange would then add nothing back, so copying an
			// object onto itself would lose every column.
			if(source.columns != columns) {
				columns.Clear();
				// Copies element references only, so both objects then share the same ColumnInfo
				// instances.
				columns.AddRange(source.columns);
			}
		}
	}
	/// <summary>
	/// A new instance starts with StartType NextPage, TextDirection LeftToRightTopToBottom,
	/// VerticalTextAlignment Top and both paper sources at 0.
	/// </summary>
	public class GeneralSectionInfo : ISupportsCopyFrom<GeneralSectionInfo> {
		public bool DifferentFirstPage { get; set; }
		public int FirstPagePaperSource { get; set; }
		public bool OnlyAllowEditingOfFormFields { get; set; }
		public int OtherPagePaperSource { get; set; }
		public SectionStartType StartType { get; set; }
		public TextDirection TextDirection { get; set; }
		public VerticalAlignment VerticalTextAlignment { get; set; }
		public bool RightToLeft { get; set; }
		public void CopyFrom(GeneralSectionInfo source) {
			DifferentFirstPage = source.DifferentFirstPage;
			FirstPagePaperSource = source.FirstPagePaperSource;
			OnlyAllowEditingOfFormFields = source.OnlyAllowEditingOfFormFields;
			OtherPagePaperSource = source.OtherPagePaperSource;
			StartType = source.StartType;
			TextDirection = source.TextDirection;
			VerticalTextAlignment = source.VerticalTextAlignment;
			RightToLeft = source.RightToLeft;
		}
	}
	public class LineNumberingInfo : ISupportsCopyFrom<LineNumberingInfo> {
		public int Distance { get; set; }
		public LineNumberingRestart NumberingRestartType { get; set; }
		public int StartingLineNumber { get; set; }
		public int Step { get; set; }
		/// <summary>
		/// Copies the four values exactly as they are, including a zero or negative Step or
		/// StartingLineNumber.
		/// </summary>
		public void CopyFrom(LineNumberingInfo source) {
			Distance = source.Distance;
			NumberingRestartType = source.NumberingRestartType;
			StartingLineNumber = source.StartingLineNumber;
			Step = source.Step;
		}
	}
	public class MarginsInfo : ISupportsCopyFrom<MarginsInfo> {
		public int Bottom { get; set; }
		public int FooterOffset { get; set; }
		public int Gutter { get; set; }
		public SectionGutterAlignment GutterAlignment { get; set; }
		public int HeaderOffset { get; set; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		/// <summary>
		/// Copies all eight values, including the gutter's width and its alignment, independently
		/// of one another.
		/// </summary>
		public void CopyFrom(MarginsInfo source) {
			Bottom = source.Bottom;
			FooterOffset = source.FooterOffset;
			Gutter = source.Gutter;
			GutterAlignment = source.GutterAlignment;
			HeaderOffset = source.HeaderOffset;
			Left = source.Left;
			Right = source.Right;
			Top = source.Top;
		}
	}
	public class PageInfo : ISupportsCopyFrom<PageInfo> {
		public int Height { get; set; }
		public bool Landscape { get; set; }
		public PaperKind PaperKind { get; set; }
		public int Width { get; set; }
		/// <summary>
		/// Width, Height and Landscape are copied independently. This class does not swap Width and
		/// Height when Landscape changes.
		/// </summary>
		public void CopyFrom(PageInfo source) {
			Height = source.Height;
			Landscape = source.Landscape;
			PaperKind = source.PaperKind;
			Width = source.Width;
		}
	}
	public class PageNumberingInfo : ISupportsCopyFrom<PageNumberingInfo> {
		public int ChapterHeaderStyle { get; set; }
		/// <summary>
		/// A new instance holds the character '\0' here until a value is assigned or copied.
		/// </summary>
		public char ChapterSeparator { get; set; }
		public bool ContinueNumbering { get; set; }
		public int FirstPageNumber { get; set; }
		public NumberingFormat NumberingFormat { get; set; }
		public void CopyFrom(PageNumberingInfo source) {
			ChapterHeaderStyle = source.ChapterHeaderStyle;
			ChapterSeparator = source.ChapterSeparator;
			ContinueNumbering = source.ContinueNumbering;
			FirstPageNumber = source.FirstPageNumber;
			NumberingFormat = source.NumberingFormat;
		}
	}
}
