// Stand-in for the export options dialog: the controller base that fills the dialog's option rows
// and the row (line) controllers. Rows are not built; helpers do nothing.
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting.Native.Lines;
namespace DevExpress.XtraPrinting {
	/// <summary>
	/// Only these five DOCX kinds exist here, while the library's enum lists option kinds for every
	/// export format.
	/// </summary>
	public enum ExportOptionKind { DocxExportMode, DocxPageRange, DocxTableLayout, DocxKeepRowHeight, DocxExportWatermarks }
}
namespace DevExpress.XtraPrinting.Native.Lines {
	public class BaseLineController { }
	public class PSDropDownLineController : BaseLineController { }
	public class PSBooleanLineController : BaseLineController { }
}
namespace DevExpress.XtraPrinting.Native.ExportOptionsControllers {
	public abstract class ExportOptionsControllerBase {
		protected abstract Type ExportOptionsType { get; }
		public abstract PreviewStringId CaptionStringId { get; }
		protected abstract string[] LocalizerStrings { get; }
		public abstract string[] FileExtensions { get; }
		protected virtual string ExportModePropertyName { get { return null; } }
		public abstract string[] GetExportedFileNames(PrintingSystemBase ps, ExportOptionsBase options, string fileName);
		protected abstract void CollectLineControllers(ExportOptionsBase options, List<ExportOptionKind> hiddenOptions, List<BaseLineController> list);
		protected virtual Type GetExportModeType() { return null; }
		protected void AddControllerToList(List<ExportOptionKind> hiddenOptions, ExportOptionsBase options, List<BaseLineController> list, string propertyName, Type lineControllerType, ExportOptionKind optionKind) { }
		protected void AddPageRangeLineControllerToList(List<ExportOptionKind> hiddenOptions, ExportOptionsBase options, List<BaseLineController> list, ExportOptionKind optionKind) { }
		protected void AddEmptySpaceToList(List<BaseLineController> list) { }
	}
}
