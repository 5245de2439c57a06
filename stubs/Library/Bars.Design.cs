// Stand-in for designer metadata of src/XtraBars: the smart-tag support attribute and the design-time
// bounds provider of backstage view buttons. Metadata only; nothing reads it back.
using System;

namespace DevExpress.Utils.Design {
	public class SmartTagSupportAttribute : Attribute {
		public enum SmartTagCreationMode { Auto }
		public SmartTagSupportAttribute(Type boundsProviderType, SmartTagCreationMode creationMode) { }
	}
}
namespace DevExpress.XtraBars.Ribbon {
	public class BackstageViewButtonItemDesignTimeBoundsProvider { }
}
