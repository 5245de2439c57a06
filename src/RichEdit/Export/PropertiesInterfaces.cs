/*
 * Declares the property interfaces used by export. Paragraph properties carry a left indent and a
 * first-line indent with its type. The rest are empty marker interfaces for frames, units, table
 * rows, sections and pictures.
 */
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.RichEdit.Export {
	public interface IParagraphProperties {
		int LeftIndent { get; set; }
		ParagraphFirstLineIndent FirstLineIndentType { get; set; }
		int FirstLineIndent { get; set; }
	}
	public interface IParagraphFrameProperties { }
	public interface IWidthUnitInfo { }
	public interface IHeightUnitInfo { }
	public interface ITableRowGeneralSettingsInfo { }
	public interface ISectionColumns { }
	public interface ISectionGeneralSettings { }
	public interface ISectionLineNumbering { }
	public interface ISectionMargins { }
	public interface ISectionPage { }
	public interface ISectionPageNumbering { }
	public interface IPictureProperties { }
	public interface IInlinePictureProperties { }
}
