// Stand-in: namespaces of src/XtraBars (outside Docking and Navigation) that the library's files only
// import (using lines) and that no file declares. Each is an empty declaration so that the using lines compile.
namespace DevExpress.XtraBars.AccessibleInternals { }
namespace DevExpress.XtraBars.Commands.Native { }
namespace DevExpress.XtraBars.Design { }
namespace DevExpress.XtraBars.Designer { }
namespace DevExpress.XtraBars.Extensions.Skins { }
namespace DevExpress.XtraBars.Helpers { }
namespace DevExpress.XtraBars.Internal { }
namespace DevExpress.XtraBars.Localization { }
namespace DevExpress.XtraBars.Menu { }
namespace DevExpress.XtraBars.Natives { }
namespace DevExpress.XtraBars.NavPane { }
namespace DevExpress.XtraBars.Styles { }
namespace DevExpress.XtraBars.ViewDrawPainters { }
namespace DevExpress.XtraBars.Ribbon.Accessibility { }
namespace DevExpress.XtraBars.Ribbon.Customization { }
namespace DevExpress.XtraBars.Ribbon.Design { }
namespace DevExpress.XtraBars.Ribbon.Extensions { }
namespace DevExpress.XtraBars.Ribbon.FormDocking { }
namespace DevExpress.XtraBars.Ribbon.Internal { }
namespace DevExpress.XtraBars.Ribbon.Native.Tabbed { }
namespace DevExpress.XtraBars.Ribbon.Operations { }
namespace DevExpress.XtraEditors.Printing { }
namespace DevExpress.Utils.Window.Native { }
namespace System.Windows.Automation.Provider { }
