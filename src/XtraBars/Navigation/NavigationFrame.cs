/*
 * Each page's visibility follows CurrentPage, both when the index changes and when a control is
 * added.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	/// <summary>
	/// Hosts its pages as its child controls and shows only the current one.
	/// </summary>
	public class NavigationFrame : Control, ISupportPageNavigation {
		int currentPage;
		public object GetImages() { return null; }
		public IList Pages { get { return Controls; } }
		public IPagerControl Pager { get; set; }
		public int CurrentPage {
			get { return currentPage; }
			set {
				currentPage = value;
				// There is no range check, so a value outside the pages hides all of them.
				for(int i = 0; i < Controls.Count; i++) Controls[i].Visible = i == value;
			}
		}
		public int PageCount { get { return Controls.Count; } }
		protected override void OnControlAdded(ControlEventArgs e) {
			base.OnControlAdded(e);
			// With currentPage 0, the control added at index 0 is shown and later additions start
			// hidden.
			e.Control.Visible = Controls.IndexOf(e.Control) == currentPage;
		}
	}
}
