// Stand-in for the spreadsheet export engine (cell values, number-format results, formattings, the
// exporter) and for the grid contracts the export helpers name (rows, views, format rules,
// clipboard options, style manager). Nothing is formatted or written.
using System;
namespace DevExpress.Export.Xl {
	public struct XlVariantValue {
		public static readonly DateTime BaseDate = new DateTime(1899, 12, 30);
	}
	public class XlNumFmtResult { }
	public enum XlSheetVisibleState { Visible, Hidden }
	public class XlCellFormatting { }
	public class XlDifferentialFormatting { }
	public enum XlCondFmtValueObjectType { Number }
	public enum XlCondFmtAverageCondition { Above, Below }
	public interface IXlExport { }
}
namespace DevExpress.Export {
	public class ClipboardOptions { }
}
namespace DevExpress.XtraExport {
	public abstract class ExportStyleManagerBase { }
}
namespace DevExpress.XtraExport.Helpers {
	public interface IGridViewAppearance { }
}
namespace DevExpress.XtraGrid {
	public interface IRowBase { }
	public interface IGroupRow<out TRow> where TRow : IRowBase { }
}
namespace DevExpress.XtraGrid.Views.Base {
	public interface IGridOptionsView { }
}
namespace DevExpress.XtraGrid.FormatRules {
	public interface IFormatConditionRuleBase { }
	public interface IFormatConditionRuleMinMaxBase : IFormatConditionRuleBase { }
}
