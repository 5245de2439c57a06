/*
 * Pages hold two group collections: Groups is owned by the page and sets each group's Page, while
 * MergedGroups has no owner. The page collection sets and clears each page's Ribbon as pages come
 * and go.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public class RibbonPage : Component {
		RibbonPageGroupCollection groups;
		RibbonPageGroupCollection mergedGroups;
		public RibbonPage() {
			groups = new RibbonPageGroupCollection(this);
			// No owner here, so adding a group to MergedGroups leaves its Page as it was.
			mergedGroups = new RibbonPageGroupCollection(null);
			Visible = true;
		}
		public string Text { get; set; }
		public bool Visible { get; set; }
		public RibbonControl Ribbon { get; internal set; }
		public RibbonPageGroupCollection Groups { get { return groups; } }
		public RibbonPageGroupCollection MergedGroups { get { return mergedGroups; } }
	}
	[ComVisible(true)]
	public class RibbonPageCollection : Collection<RibbonPage> {
		RibbonControl ribbon;
		public RibbonPageCollection(RibbonControl ribbon) {
			this.ribbon = ribbon;
		}
		/// <summary>
		/// Returns the first page in order with Visible set, or null for an empty or all-hidden
		/// collection.
		/// </summary>
		public RibbonPage FirstVisiblePage { get { return this.FirstOrDefault(p => p.Visible); } }
		protected override void InsertItem(int index, RibbonPage item) {
			base.InsertItem(index, item);
			item.Ribbon = ribbon;
		}
		protected override void RemoveItem(int index) {
			this[index].Ribbon = null;
			base.RemoveItem(index);
		}
	}
}
