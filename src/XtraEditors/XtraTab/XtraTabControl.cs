/*
 * A tab control whose pages are docked child panels. Only the selected page is Visible, while
 * PageVisible decides which pages have tabs and may be chosen automatically. The page collection
 * tells the control about each insert and removal, and each page reports its own PageVisible and
 * Text changes, so the selection is repaired as pages come, go or hide. Layout updates are counted
 * by BeginUpdate, so nested batches lay out only when the outermost one ends.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab {
	/// <summary>
	/// A tab control: the pages are child controls of which only the selected one is shown.
	/// Selecting a page (by page or index) raises SelectedPageChanged; changes made between
	/// BeginUpdate and EndUpdate (or CancelUpdate) lay the control out once.
	/// </summary>
	public class XtraTabControl : Control, ISupportLookAndFeel, IXtraTab {
		readonly XtraTabPageCollection tabPages;
		readonly PageAppearance appearancePage = new PageAppearance();
		UserLookAndFeel lookAndFeel;
		BaseTabControlViewInfo viewInfo;
		XtraTabPage selectedTabPage;
		DefaultBoolean showTabHeader = DefaultBoolean.Default;
		int lockUpdate;
		public XtraTabControl() {
			tabPages = new XtraTabPageCollection(this);
		}
		[DXCategory(CategoryName.Appearance)]
		public virtual UserLookAndFeel LookAndFeel {
			get {
				if(lookAndFeel == null) lookAndFeel = new UserLookAndFeel(this);
				return lookAndFeel;
			}
		}
		[DXCategory(CategoryName.Appearance), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PageAppearance AppearancePage { get { return appearancePage; } }
		[Browsable(false)]
		public BaseTabControlViewInfo ViewInfo {
			get {
				if(viewInfo == null) viewInfo = CreateViewInfo();
				return viewInfo;
			}
		}
		protected virtual BaseTabControlViewInfo CreateViewInfo() { return new BaseTabControlViewInfo(this); }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public XtraTabPageCollection TabPages { get { return tabPages; } }
		int IXtraTab.PageCount { get { return TabPages.Count; } }
		IXtraTabPage IXtraTab.GetTabPage(int index) { return TabPages[index]; }
		IXtraTabPage IXtraTab.SelectedPage { get { return SelectedTabPage; } }
		[DXCategory(CategoryName.Behavior), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean ShowTabHeader {
			get { return showTabHeader; }
			set {
				if(showTabHeader == value) return;
				showTabHeader = value;
				LayoutChanged();
			}
		}
		[Browsable(false)]
		public XtraTabPage SelectedTabPage {
			get { return selectedTabPage; }
			set {
				// A page from another control is ignored; null is accepted and hides all pages.
				if(value != null && !TabPages.Contains(value)) return;
				if(selectedTabPage == value) return;
				selectedTabPage = value;
				UpdatePageVisibility();
				OnSelectedPageChanged();
			}
		}
		[Browsable(false)]
		public int SelectedTabPageIndex {
			get { return selectedTabPage == null ? -1 : TabPages.IndexOf(selectedTabPage); }
			// Out-of-range indexes, -1 included, clear the selection rather than throw.
			set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler SelectedPageChanged;
		protected virtual void OnSelectedPageChanged() {
			if(SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
		}
		protected internal virtual bool AllowTabFocus { get { return true; } }
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() {
			// With two BeginUpdate calls, the first EndUpdate leaves the count at 1 and does
			// nothing; the second reaches 0 and lays out once. CancelUpdate lowers the count
			// without laying out.
			if(--lockUpdate == 0) LayoutChanged();
		}
		public void CancelUpdate() { lockUpdate--; }
		[Browsable(false)]
		public bool IsLockUpdate { get { return lockUpdate != 0; } }
		public virtual void LayoutChanged() {
			if(IsLockUpdate) return;
			// Visible follows the selection here. It is separate from PageVisible, which only
			// marks whether a page has a tab.
			UpdatePageVisibility();
			Invalidate();
		}
		protected internal virtual void OnPageAdded(XtraTabPage page) {
			Controls.Add(page);
			page.Dock = DockStyle.Fill;
			// The first visible page added to a control with no selection becomes selected;
			// otherwise only the layout is refreshed.
			if(selectedTabPage == null && page.PageVisible) SelectedTabPage = page;
			else LayoutChanged();
		}
		protected internal virtual void OnPageRemoved(XtraTabPage page) {
			Controls.Remove(page);
			// The page has already left TabPages here, so the replacement is the first remaining
			// visible page, or null when none is left.
			if(selectedTabPage == page) SelectedTabPage = FirstVisiblePage();
			else LayoutChanged();
		}
		protected internal virtual void OnPageChanged(XtraTabPage page) {
			// Hiding the selected page moves the selection to the first visible page; showing a
			// page while nothing is selected selects it.
			if(selectedTabPage == page && !page.PageVisible) SelectedTabPage = FirstVisiblePage();
			else if(selectedTabPage == null && page.PageVisible) SelectedTabPage = page;
			else LayoutChanged();
		}
		XtraTabPage FirstVisiblePage() {
			foreach(XtraTabPage page in TabPages) {
				if(page.PageVisible) return page;
			}
			return null;
		}
		void UpdatePageVisibility() {
			foreach(XtraTabPage page in TabPages)
				page.Visible = page == selectedTabPage;
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			// Only Ctrl+Tab, which moves forward, and Ctrl+Shift+Tab, which moves backward, are
			// handled; keys already handled are left alone.
			if(e.Handled || e.KeyCode != Keys.Tab || !e.Control) return;
			SelectNextPage(e.Shift ? -1 : 1);
			e.Handled = true;
		}
		/// <summary>
		/// Selects the next visible page in direction (+1 or -1), wrapping around.
		/// </summary>
		void SelectNextPage(int direction) {
			int count = TabPages.Count;
			int index = SelectedTabPageIndex;
			for(int i = 1; i <= count; i++) {
				// The double modulo keeps the index non-negative. With 3 pages, index 0 and
				// direction -1, i=1 gives ((-1 % 3) + 3) % 3 = 2, the last page. With nothing
				// selected the index is -1, so moving forward starts at page 0. With no pages the
				// loop does not run.
				XtraTabPage page = TabPages[((index + direction * i) % count + count) % count];
				if(page.PageVisible) {
					SelectedTabPage = page;
					return;
				}
			}
		}
	}
	/// <summary>
	/// One page of a tab control: Text is its caption, PageVisible whether it has a tab.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class XtraTabPage : Panel, IXtraTabPage {
		bool pageVisible = true;
		public XtraTabPage() { }
		[Browsable(false)]
		public XtraTabControl TabControl { get; internal set; }
		[DXCategory(CategoryName.Behavior), DefaultValue(true)]
		public bool PageVisible {
			get { return pageVisible; }
			set {
				if(pageVisible == value) return;
				pageVisible = value;
				// Lets the owning control repair its selection when this page gains or loses its
				// tab.
				if(TabControl != null) TabControl.OnPageChanged(this);
			}
		}
		[Browsable(true)]
		public override string Text {
			get { return base.Text; }
			set {
				base.Text = value;
				// A caption change relayouts the owner.
				if(TabControl != null) TabControl.LayoutChanged();
			}
		}
	}
	/// <summary>
	/// The pages of a tab control, in tab order.
	/// </summary>
	public class XtraTabPageCollection : CollectionBase, IEnumerable {
		readonly XtraTabControl tabControl;
		public XtraTabPageCollection(XtraTabControl tabControl) {
			this.tabControl = tabControl;
		}
		public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
		public void Add(XtraTabPage page) {
			// Added through List so that CollectionBase runs OnInsertComplete, which attaches the
			// page to the control.
			List.Add(page);
		}
		public void AddRange(XtraTabPage[] pages) {
			foreach(XtraTabPage page in pages)
				Add(page);
		}
		public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
		public bool Contains(XtraTabPage page) { return List.Contains(page); }
		protected override void OnInsertComplete(int index, object value) {
			XtraTabPage page = (XtraTabPage)value;
			// TabControl is set before OnPageAdded so that later PageVisible and Text changes
			// reach the control.
			page.TabControl = tabControl;
			tabControl.OnPageAdded(page);
		}
		protected override void OnRemoveComplete(int index, object value) {
			XtraTabPage page = (XtraTabPage)value;
			page.TabControl = null;
			tabControl.OnPageRemoved(page);
		}
	}
}
