/*
 * Registers the Standard style for document groups by returning the document-group header view
 * info instead of the default one.
 */
using DevExpress.XtraTab.Registrator;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class StandardDocumentGroupViewInfoRegistrator : BaseViewInfoRegistrator {
		public override BaseTabHeaderViewInfo CreateHeaderViewInfo(BaseTabControlViewInfo viewInfo) {
			return new StandardDocumentGroupHeaderViewInfo(viewInfo);
		}
	}
}
