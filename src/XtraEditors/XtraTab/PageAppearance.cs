/*
 * Four page-header appearances, for normal, active, hot-tracked and disabled tabs. Each is created
 * once and exposed read-only, so callers edit it in place.
 */
using DevExpress.Utils;

namespace DevExpress.XtraTab {
	public class PageAppearance {
		AppearanceObject header = new AppearanceObject(), headerActive = new AppearanceObject(),
			headerHotTracked = new AppearanceObject(), headerDisabled = new AppearanceObject();
		public AppearanceObject Header { get { return header; } }
		public AppearanceObject HeaderActive { get { return headerActive; } }
		public AppearanceObject HeaderHotTracked { get { return headerHotTracked; } }
		public AppearanceObject HeaderDisabled { get { return headerDisabled; } }
	}
}
