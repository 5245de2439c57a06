/*
 * Header view info for document groups in the Flat style. The only change from its base is that
 * each tab page gets a FlatDocumentGroupTabPageViewInfo.
 */
using DevExpress.XtraTab.Drawing;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class FlatDocumentGroupHeaderViewInfo : FlatTabHeaderViewInfo {
		public FlatDocumentGroupHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
		protected override BaseTabPageViewInfo CreatePage(IXtraTabPage page) {
			return new FlatDocumentGroupTabPageViewInfo(page);
		}
	}
}
