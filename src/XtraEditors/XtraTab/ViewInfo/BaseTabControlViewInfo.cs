namespace DevExpress.XtraTab.ViewInfo {
	/// <summary>
	/// The state of a tab control that its header is laid out from: the pages that have a tab and
	/// the selected page.
	/// </summary>
	public class BaseTabControlViewInfo {
		readonly IXtraTab tabControl;
		public BaseTabControlViewInfo(IXtraTab tabControl) {
			this.tabControl = tabControl;
		}
		public IXtraTab TabControl { get { return tabControl; } }
		public IXtraTabPage SelectedTabPage { get { return tabControl.SelectedPage; } }
		protected bool IsDisposing { get { return false; } }
		public int VisiblePagesCount {
			get {
				int count = 0;
				for(int i = 0; i < tabControl.PageCount; i++) {
					if(tabControl.GetTabPage(i).PageVisible) count++;
				}
				return count;
			}
		}
	}
}
