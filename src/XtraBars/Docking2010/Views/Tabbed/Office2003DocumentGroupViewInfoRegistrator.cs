/*
 * Registers the Office 2003 style for document groups by returning the document-group header view
 * info instead of the default one.
 */
using DevExpress.XtraTab.Registrator;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class Office2003DocumentGroupViewInfoRegistrator : Office2003ViewInfoRegistrator {
		public override BaseTabHeaderViewInfo CreateHeaderViewInfo(BaseTabControlViewInfo viewInfo) {
			return new Office2003DocumentGroupHeaderViewInfo(viewInfo);
		}
	}
}
