// Stand-in: the designer, serialization and localization attributes of the library (category,
// localized description, display name, help exclusion) and the base enums they use.
// They only carry metadata for designers; nothing reads them back.
using System;
using System.ComponentModel;

namespace DevExpress.Utils {
	public enum DefaultBoolean { True, False, Default }
	public class DevExpressUtilsLocalizedDescriptionAttribute : DescriptionAttribute {
		public DevExpressUtilsLocalizedDescriptionAttribute(string name) { }
	}
}
namespace DevExpress.Utils.Design {
	public class DXDisplayNameAttribute : DisplayNameAttribute {
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName) { }
	}
}
namespace DevExpress.XtraEditors {
	public class DXCategoryAttribute : CategoryAttribute {
		public DXCategoryAttribute(string category) : base(category) { }
	}
	public class DevExpressXtraEditorsLocalizedDescriptionAttribute : DescriptionAttribute {
		public DevExpressXtraEditorsLocalizedDescriptionAttribute(string name) { }
	}
}
namespace DevExpress.XtraBars {
	public class DevExpressXtraBarsLocalizedDescriptionAttribute : DescriptionAttribute {
		public DevExpressXtraBarsLocalizedDescriptionAttribute(string name) { }
	}
}
namespace DevExpress.XtraLayout {
	public class DevExpressXtraLayoutLocalizedDescriptionAttribute : DescriptionAttribute {
		public DevExpressXtraLayoutLocalizedDescriptionAttribute(string name) { }
	}
}
namespace DevExpress.XtraPrinting {
	public class DevExpressPrintingCoreLocalizedDescriptionAttribute : DescriptionAttribute {
		public DevExpressPrintingCoreLocalizedDescriptionAttribute(string name) { }
	}
}
namespace System.ComponentModel {
	public class DXHelpExcludeAttribute : Attribute {
		public DXHelpExcludeAttribute(bool exclude) { }
	}
}
