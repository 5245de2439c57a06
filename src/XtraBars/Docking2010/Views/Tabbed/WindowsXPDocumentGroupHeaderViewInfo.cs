/*
 * Header view info for document groups in the Windows XP style. The only change from its base is
 * that each tab page gets a WindowsXPDocumentGroupTabPageViewInfo.
 */
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class WindowsXPDocumentGroupHeaderViewInfo : WindowsXPTabHeaderViewInfo {
		public WindowsXPDocumentGroupHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
		protected override BaseTabPageViewInfo CreatePage(IXtraTabPage page) {
			return new WindowsXPDocumentGroupTabPageViewInfo(page);
		}
	}
}
