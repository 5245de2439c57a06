/*
 * Header view info for document groups in the Office 2003 style. The only change from its base is
 * that each tab page gets an Office2003DocumentGroupTabPageViewInfo.
 */
using DevExpress.XtraTab.Drawing;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class Office2003DocumentGroupHeaderViewInfo : Office2003TabHeaderViewInfo {
		public Office2003DocumentGroupHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
		protected override BaseTabPageViewInfo CreatePage(IXtraTabPage page) {
			return new Office2003DocumentGroupTabPageViewInfo(page);
		}
	}
}
