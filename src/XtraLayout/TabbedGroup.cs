/*
 * Tab pages live in their own collection, separate from the inherited Items. Visitors see the
 * group, then its Items, then each page in order. The first page added becomes selected, and later
 * pages leave the selection unchanged. Below the header strip, the point moves into the selected
 * page's coordinates by subtracting the header height.
 */
using System.Drawing;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout {
	/// <summary>
	/// Holds tab pages (groups); only the selected page's items are hit. The tab headers share a
	/// strip of TabHeaderHeight pixels along the top edge in equal parts.
	/// </summary>
	public class TabbedGroup : LayoutGroup {
		internal const int TabHeaderHeight = 20;
		readonly BaseItemCollection tabPages = new BaseItemCollection();
		int selectedTabPageIndex = -1;
		public BaseItemCollection TabPages { get { return tabPages; } }
		public LayoutControlGroup AddTabPage() {
			LayoutControlGroup page = new LayoutControlGroup();
			page.Parent = this;
			tabPages.Add(page);
			if(selectedTabPageIndex < 0) selectedTabPageIndex = 0;
			return page;
		}
		public int SelectedTabPageIndex {
			get { return selectedTabPageIndex; }
			set { selectedTabPageIndex = value; }
		}
		public override void Accept(BaseVisitor visitor) {
			base.Accept(visitor);
			foreach(BaseLayoutItem page in tabPages) page.Accept(visitor);
		}
		public override BaseLayoutItemHitInfo CalcHitInfo(Point hitPoint, bool calcForHandler) {
			if(hitPoint.Y < TabHeaderHeight && tabPages.Count > 0 && Size.Width > 0) {
				BaseLayoutItemHitInfo hitInfo = new BaseLayoutItemHitInfo(this);
				// For example, with width 300 and 3 pages, X = 150 gives 150 * 3 / 300 = 1, the
				// middle tab.
				hitInfo.TabPageIndex = hitPoint.X * tabPages.Count / Size.Width;
				return hitInfo;
			}
			// An out-of-range selection, such as -1 before any page exists, falls through to the
			// group itself.
			if(selectedTabPageIndex >= 0 && selectedTabPageIndex < tabPages.Count)
				return ((LayoutGroup)tabPages[selectedTabPageIndex]).CalcHitInfo(new Point(hitPoint.X, hitPoint.Y - TabHeaderHeight), calcForHandler);
			return new BaseLayoutItemHitInfo(this);
		}
	}
}
