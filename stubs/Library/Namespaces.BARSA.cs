// Stand-in: namespaces that the files of src/XtraBars/Docking and src/XtraBars/Docking2010 only import
// (using lines) and that no file declares. Each is an empty declaration so that the using lines compile.
namespace DevExpress.DataProcessing { }
namespace DevExpress.Printing.Serializing { }
namespace DevExpress.Utils.Drawing.Gestures { }
namespace DevExpress.Utils.Host { }
namespace DevExpress.Utils.Imaging { }
namespace DevExpress.Utils.WXPaint { }
namespace DevExpress.XtraPrinting.Graphics { }
namespace DevExpress.XtraBars.Docking.Commands { }
namespace DevExpress.XtraBars.Docking2010.Commands { }
namespace DevExpress.XtraBars.Docking2010.Customization { }
namespace DevExpress.XtraBars.Docking2010.Drawing { }
namespace DevExpress.XtraBars.Docking2010.Helpers { }
namespace DevExpress.XtraBars.Docking2010.Service { }
namespace DevExpress.XtraBars.Docking2010.Styles { }
