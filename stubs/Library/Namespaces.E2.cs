// Stand-in: namespaces that the files of src/XtraEditors (Design, Drawing, Filtering, Helpers, ListControls,
// MVVM, Mask, Native, Popup, Popups, Registrator, Repository, TableLayout, ViewInfo) only import (using
// lines) and that no file of their build declares. Each is an empty declaration so that the using lines compile.
namespace DevExpress.Data.Browsing { }
namespace DevExpress.Utils.Impl { }
namespace DevExpress.Utils.HTML { }
namespace DevExpress.Utils.Gesture { }
namespace DevExpress.Utils.Paint { }
namespace DevExpress.Skins.Info { }
namespace DevExpress.XtraEditors.Designer.Utils { }
namespace DevExpress.XtraEditors.PDFViewer { }
namespace DevExpress.XtraEditors.Buttons { }
namespace DevExpress.XtraEditors.Controls.Handlers { }
