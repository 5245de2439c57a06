/*
 * Standard-style page view info that adds nothing to the document-group page logic in its base
 * class.
 */
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class StandardDocumentGroupTabPageViewInfo : BaseDocumentGroupTabPageViewInfo {  
		public StandardDocumentGroupTabPageViewInfo(IXtraTabPage page) : base(page) { } 
	}
}
