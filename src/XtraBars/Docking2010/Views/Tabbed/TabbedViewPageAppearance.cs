/*
 * Extends the page appearance with a selected-header appearance, created with the object and never
 * replaced.
 */
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	public class TabbedViewPageAppearance : PageAppearance {
		AppearanceObject headerSelected = new AppearanceObject();
		public AppearanceObject HeaderSelected { get { return headerSelected; } }
	}
}
