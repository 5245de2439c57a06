// Stand-in: namespaces that the library's files only import (using lines) and that no file declares.
// Each is an empty declaration so that the using lines compile.
namespace DevExpress.XtraEditors.Repository { }
namespace DevExpress.XtraEditors.DataAccess { }
namespace DevExpress.XtraEditors.DXErrorProvider { }
namespace DevExpress.Data.Filtering.Helpers { }
namespace DevExpress.Utils.Filtering.Internal.ViewColumns { }
namespace DevExpress.Utils.Animation.Helpers { }
namespace DevExpress.Utils.Localization { }
namespace DevExpress.Utils.Design.Serialization { }
namespace DevExpress.Utils.Runtime { }
namespace DevExpress.Utils.Extensions { }
namespace DevExpress.XtraPrinting.Native { }
