// Stand-in: the designer, serialization and localization attributes of the library (category,
// localized description, display name, help exclusion) and the base enums they use.
// They only carry metadata for designers; nothing reads them back.
using System;
using System.ComponentModel;

namespace DevExpress.Utils {
	public enum DefaultBoolean { True, False, Default }
	public class DevExpressUtilsLocalizedDescriptionAttribute : DescriptionAttribute {
		/// <summary>
		/// The name is ignored, so Description stays empty, whereas the library looks up the
		/// localized text under that name; the other localized description attributes below act the
		/// same way.
		/// </summary>
		public DevExpressUtilsLocalizedDescriptionAttribute(string name) { }
	}
}
namespace DevExpress.Utils.Design {
	public class DXDisplayNameAttribute : DisplayNameAttribute {
		/// <summary>
		/// Both constructors ignore their arguments, leaving DisplayName empty instead of the
		/// resource string the library resolves.
		/// </summary>
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName) { }
		public DXDisplayNameAttribute(Type resourceFinder, string resourceName) { }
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
namespace DevExpress.Utils.Design {
	public class NullableTypeConverter : TypeConverter { }
}
namespace DevExpress.Utils {
	public enum HorzAlignment { Default, Near, Center, Far }
	public class ResFinder { }
}
namespace DevExpress.Data {
	public class ResFinder { }
}
namespace DevExpress.Utils.Design {
	public class ResourceFinderAttribute : Attribute {
		public ResourceFinderAttribute(Type resourceFinder) { }
		public ResourceFinderAttribute(Type resourceFinder, string resourceFile) { }
	}
	public class EnumTypeConverter : EnumConverter {
		public EnumTypeConverter(Type type) : base(type) { }
	}
}
namespace DevExpress.Utils {
	public static class CategoryName {
		public const string Appearance = "Appearance";
		public const string Behavior = "Behavior";
		public const string Events = "Events";
		public const string Focus = "Focus";
		public const string Properties = "Properties";
	}
	public static class AssemblyInfo {
		public const string SRAssemblyDesign = "Design";
	}
	public class ImageListAttribute : Attribute {
		public ImageListAttribute(string dataMember) { }
	}
	public class ImageCollectionImagesConverter : TypeConverter { }
}
namespace DevExpress.Utils.Design {
	public class ImageIndexesEditor : System.Drawing.Design.UITypeEditor { }
	public enum SmartTagActionType { RefreshAfterExecute, CloseAfterExecute }
	public class SmartTagPropertyAttribute : Attribute {
		public SmartTagPropertyAttribute(string displayName, string category) { }
		public SmartTagPropertyAttribute(string displayName, string category, int sortOrder, SmartTagActionType finalAction) { }
	}
}
namespace DevExpress.Utils.Serializing {
	public enum XtraSerializationVisibility { Hidden, Visible, Content }
	public enum XtraSerializationFlags { None, DefaultValue }
	/// <summary>
	/// None of these constructors stores its order, visibility or flags, unlike the library, whose
	/// serializer reads them back from the attribute.
	/// </summary>
	public class XtraSerializablePropertyAttribute : Attribute {
		public XtraSerializablePropertyAttribute() { }
		public XtraSerializablePropertyAttribute(int order) { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { }
		public XtraSerializablePropertyAttribute(XtraSerializationFlags flags) { }
	}
}
