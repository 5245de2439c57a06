/*
 * Resolves a tab header's appearance from its ObjectState flags and from whether its group counts
 * as active.
 */
using DevExpress.XtraTab;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	static class PageAppearanceHelper {
		public static AppearanceObject GetPageAppearance(PageAppearance app, ObjectState state, bool isActive) {
			TabbedViewPageAppearance newApp = app as TabbedViewPageAppearance;
			bool useSelected = (state & ObjectState.Selected) != 0;
			AppearanceObject hotTrackedApp = null;
			// Selected is masked off so that Hot or Disabled is matched on its own. Any other
			// combination of flags leaves no overlay.
			switch(state & ~ObjectState.Selected){
				case ObjectState.Hot:
					hotTrackedApp = app.HeaderHotTracked;
					break;
				case ObjectState.Disabled:
					hotTrackedApp = app.HeaderDisabled;
					break;
			}
			// An unselected header returns a stored appearance directly. For example, a hot tab
			// gets HeaderHotTracked and a plain one gets Header.
			if(!useSelected) return hotTrackedApp ?? app.Header;
			FrozenAppearance res = new FrozenAppearance();
			// A selected header gets a new merged appearance. HeaderSelected is read through the
			// TabbedViewPageAppearance cast, so app must be of that type here.
			if(isActive)
				AppearanceHelper.Combine(res, app.HeaderActive, newApp.HeaderSelected, app.Header, hotTrackedApp);
			else
				AppearanceHelper.Combine(res, newApp.HeaderSelected, app.Header, hotTrackedApp);
			return res;
		}
	}
}
