/*
 * Wraps a list of layout items behind a read-only indexer, with an Add that returns the new
 * position. There is no removal or insertion, so an item's index never changes once it has been
 * added.
 */
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraLayout {
	public class BaseItemCollection : IEnumerable {
		readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
		public int Count { get { return items.Count; } }
		public BaseLayoutItem this[int index] { get { return items[index]; } }
		public int Add(BaseLayoutItem item) {
			items.Add(item);
			// Add appends, so the new index is Count minus one; adding the same item twice stores
			// it twice, and IndexOf then returns the first position.
			return items.Count - 1;
		}
		public bool Contains(BaseLayoutItem item) { return items.Contains(item); }
		public int IndexOf(BaseLayoutItem item) { return items.IndexOf(item); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}
