/*
 * A tab form hosts a TabFormControl that keeps the pages, the selected page and the close flow;
 * each new page gets its own content container.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public class TabForm : Form {
		public TabFormControl TabFormControl { get; set; }
	}
	[ComVisible(true)]
	public class TabFormPage : Component {
		public TabFormPage() {
			ContentContainer = new TabFormContentContainer();
		}
		public string Text { get; set; }
		public Control ContentContainer { get; set; }
	}
	[ComVisible(true)]
	public class TabFormPageCollection : Collection<TabFormPage> { }
	[ComVisible(true)]
	public class TabFormControl : Control {
		TabFormPageCollection pages = new TabFormPageCollection();
		TabFormPage selectedPage;
		public TabFormPageCollection Pages { get { return pages; } }
		protected internal bool IsDesignMode { get { return DesignMode; } }
		public event TabFormSelectedPageChangedEventHandler SelectedPageChanged;
		public event PageClosingEventHandler PageClosing;
		public event PageClosedEventHandler PageClosed;
		public TabFormPage SelectedPage {
			get { return selectedPage; }
			set {
				// Reassigning the current page raises nothing. The field is updated before the
				// event, so handlers read the new page, and the event args carry both the new and
				// previous pages.
				if(selectedPage == value) return;
				TabFormPage prevPage = selectedPage;
				selectedPage = value;
				if(SelectedPageChanged != null) SelectedPageChanged(this, new TabFormSelectedPageChangedEventArgs(value, prevPage));
			}
		}
		public TabFormPage CreatePage() {
			// The page is not added to Pages; callers add it themselves.
			return new TabFormPage();
		}
		public void ClosePage(TabFormPage page) {
			PageClosingEventArgs e = new PageClosingEventArgs(page);
			if(PageClosing != null) PageClosing(this, e);
			// A handler that sets Cancel stops the close: the page stays in Pages and PageClosed
			// is not raised.
			if(e.Cancel) return;
			Pages.Remove(page);
			if(PageClosed != null) PageClosed(this, new PageClosedEventArgs(page));
		}
	}
}
