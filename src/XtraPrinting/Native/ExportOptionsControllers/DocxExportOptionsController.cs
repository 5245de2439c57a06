/*
 * Supplies the DOCX-specific pieces to the shared export-options controller base: the options
 * type, dialog caption, save-dialog filter text, the .docx extension, and the option editor lines.
 * GetExportedFileNames runs the export through the printing system and reports the single output
 * file.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Native.Lines;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraPrinting.Native.ExportOptionsControllers
{
	[ComVisible(true)]
	public class DocxExportOptionsController : ExportOptionsControllerBase
	{
		protected override Type ExportOptionsType
		{
			get { return typeof(DocxExportOptions); }
		}
		public override PreviewStringId CaptionStringId { get { return PreviewStringId.ExportOptionsForm_CaptionDocx; } }
		protected override string[] LocalizerStrings { get { return new string[] { PreviewLocalizer.GetString(PreviewStringId.SaveDlg_FilterDocx) }; } }
		public override string[] FileExtensions { get { return new string[] { ".docx" }; } }
		public DocxExportOptionsController()
		{
		}
		/// <summary>
		/// The cast makes any options object that is not a DocxExportOptions throw
		/// InvalidCastException. The returned array always holds just the given file name.
		/// </summary>
		public override string[] GetExportedFileNames(PrintingSystemBase ps, ExportOptionsBase options, string fileName)
		{
			ps.ExportToDocx(fileName, (DocxExportOptions)options);
			return new string[] { fileName };
		}
		/// <summary>
		/// Appends lines in this sequence: the export mode drop-down, the page range, a spacer,
		/// then three boolean lines. Each line is paired with its ExportOptionKind and the
		/// hiddenOptions list.
		/// </summary>
		protected override void CollectLineControllers(ExportOptionsBase options, List<ExportOptionKind> hiddenOptions, List<BaseLineController> list)
		{
			AddControllerToList(hiddenOptions, options, list, "ExportMode", typeof(PSDropDownLineController), ExportOptionKind.DocxExportMode);
			AddPageRangeLineControllerToList(hiddenOptions, options, list, ExportOptionKind.DocxPageRange);
			AddEmptySpaceToList(list);
			AddControllerToList(hiddenOptions, options, list, "TableLayout", typeof(PSBooleanLineController), ExportOptionKind.DocxTableLayout);
			AddControllerToList(hiddenOptions, options, list, "KeepRowHeight", typeof(PSBooleanLineController), ExportOptionKind.DocxKeepRowHeight);
			AddControllerToList(hiddenOptions, options, list, "ExportWatermarks", typeof(PSBooleanLineController), ExportOptionKind.DocxExportWatermarks);
		}

		/// <summary>
		/// Names DocxExportMode as the type behind the "ExportMode" property, which
		/// ExportModePropertyName also returns.
		/// </summary>
		protected override Type GetExportModeType()
		{
			return typeof(DocxExportMode);
		}
		protected override string ExportModePropertyName { get { return "ExportMode"; } }
	}
}
