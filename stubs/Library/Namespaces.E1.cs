// Stand-in: namespaces that the files of src/XtraEditors (top level, Animation, Behaviors, Camera,
// ColorPick, Container, Controls) only import (using lines) and that no file of their build declares.
// Each is an empty declaration so that the using lines compile.
namespace DevExpress.XtraEditors.Frames { }
namespace DevExpress.LookAndFeel.Design { }
namespace DevExpress.Utils.Behaviors.Common.Internal { }
namespace DevExpress.Utils.Text.Internal { }
namespace DevExpress.Utils.Menu { }
namespace DevExpress.XtraPrinting.Drawing { }
namespace DevExpress.Utils.Serializing.Helpers { }
namespace DevExpress.Accessibility { }
namespace DevExpress.Utils.Accessibility { }
namespace DevExpress.Utils.Frames { }
namespace DevExpress.LookAndFeel.Helpers { }
namespace DevExpress.XtraRichEdit.Localization { }
namespace DevExpress.Utils.Text { }
