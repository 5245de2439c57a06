/*
 * Base for list collections: it keeps items in a protected list, exposes the count, and leaves
 * lookup by index to subclasses.
 */
using System.Collections.Generic;
namespace DevExpress.RichEdit.Export {
	public abstract class SimpleNumberingListCollectionBase<T, TIndex> {
		readonly List<T> items = new List<T>();
		protected List<T> Items { get { return items; } }
		public int Count { get { return items.Count; } }
		public abstract T this[TIndex id] { get; }
	}
}
