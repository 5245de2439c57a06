// Stand-in for the navigation frame control (a page host with a pager) that the pager behavior source
// of src/XtraBars/Behaviors and the navigation pane buttons refer to. It shows no pages and switches nothing.
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	public class NavigationFrame : Control, ISupportPageNavigation {
		public object GetImages() { return null; }
		readonly ArrayList pages = new ArrayList();
		public IList Pages { get { return pages; } }
		public IPagerControl Pager { get; set; }
		public int CurrentPage { get; set; }
		public int PageCount { get { return 0; } }
	}
}
