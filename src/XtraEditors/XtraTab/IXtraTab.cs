using DevExpress.LookAndFeel;

namespace DevExpress.XtraTab {
	/// <summary>
	/// A tab control as its view info sees it: its pages and the selected one.
	/// </summary>
	public interface IXtraTab {
		UserLookAndFeel LookAndFeel { get; }
		int PageCount { get; }
		IXtraTabPage GetTabPage(int index);
		IXtraTabPage SelectedPage { get; }
	}
	public interface IXtraTabPage {
		bool PageVisible { get; }
	}
}
