// Stand-in: namespaces that the layout files only import (using lines) and that no file declares.
namespace DevExpress.XtraLayout.Customization { }
namespace DevExpress.XtraLayout.Controlling { }
namespace DevExpress.XtraLayout.Resizing { }
namespace DevExpress.XtraLayout.ExpressionEditor { }
namespace DevExpress.XtraLayout.Localization { }
namespace DevExpress.XtraLayout.Implementation { }
namespace DevExpress.XtraLayout.Design { }
namespace DevExpress.XtraLayout.Accessibility { }
namespace DevExpress.XtraLayout.Customization.Controls { }
namespace DevExpress.PivotGrid { }
