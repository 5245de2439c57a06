// Namespaces the printing, report and export folders only import.
namespace DevExpress.Portable { }
namespace DevExpress.XtraPrinting.BarCode { }
namespace DevExpress.XtraGrid.Export { }
namespace DevExpress.XtraGrid.Columns { }
namespace DevExpress.XtraGrid.FormatRuleTypes { }
namespace DevExpress.XtraPivotGrid { }
namespace DevExpress.XtraPrinting.Native.Utils { }
namespace DevExpress.XtraPrinting.Export { }
