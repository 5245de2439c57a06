// Stand-in for the designer and toolbox metadata of the editors: toolbox item and tab
// attributes, the toolbox icon resource anchors, smart-tag action/filter attributes, the
// binding-property attribute, localized display names, and the loader of toolbox bitmaps from
// resources (it gives a blank 16x16 bitmap). Metadata only; nothing reads it back.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

namespace DevExpress.Utils {
	public enum DXToolboxItemKind { Free, Regular, Hidden }
	public class DXToolboxItemAttribute : ToolboxItemAttribute {
		public DXToolboxItemAttribute(bool defaultType) : base(defaultType) { }
		public DXToolboxItemAttribute(DXToolboxItemKind kind) : base(kind != DXToolboxItemKind.Hidden) { }
	}
	public class ToolboxTabNameAttribute : Attribute {
		public ToolboxTabNameAttribute(string tabName) { }
	}
	public class DefaultBindingPropertyExAttribute : Attribute {
		public DefaultBindingPropertyExAttribute(string name) { }
	}
	public static class ResourceImageHelper {
		public static Bitmap CreateBitmapFromResources(string name, Assembly asm) { return new Bitmap(16, 16); }
	}
}
namespace DevExpress.Utils.Design {
	public class SmartTagActionAttribute : Attribute {
		public SmartTagActionAttribute(Type type, string methodName, string displayName, SmartTagActionType finalAction) { }
	}
	public class SmartTagFilterAttribute : Attribute {
		public SmartTagFilterAttribute(Type filterType) { }
	}
	public class SmartTagSearchNestedPropertiesAttribute : Attribute { }
}
namespace DevExpress.XtraEditors {
	public class DXDisplayNameAttribute : DevExpress.Utils.Design.DXDisplayNameAttribute {
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName) : base(resourceFinder, resourceFile, resourceName) { }
	}
}
namespace DevExpress.XtraEditors.ToolboxIcons {
	public class ToolboxIconsRootNS { }
}
namespace DevExpress.XtraBars.ToolboxIcons {
	public class ToolboxIconsRootNS { }
}
