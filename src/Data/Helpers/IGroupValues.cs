/*
 * Declares interfaces for grouped values (keys, values, levels, check state and toggling) and for
 * expandable groups that map item indexes to visible indexes. It also defines ListIGroupValues, a
 * read-only IList view over an IGroupValues. That view forwards Count and the indexer to its
 * source on every call, so it always reflects the source's current contents.
 */
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Data.Helpers {
	public interface IGroupValue {
		object Key { get; }
		object Value { get; }
		int Level { get; }
	}
	public interface IGroupValues {
		int Count { get; }
		int Depth { get; }
		object this[int index] { get; }
		object GetValue(int index, out int group);
		bool? IsChecked(object value, int group);
		void Toggle(object value, int group);
		void ToggleAll();
		void Invert();
		void Reset();
	}
	public interface IExpandableGroups {
		int VisibleItemsCount { get; }
		int GetVisibleIndex(int itemIndex);
		int GetIndex(int visibleIndex);
		IEnumerator<int> GetVisibleIndices(int itemIndex);
		IEnumerator<int> GetVisibleIndicesInverted(int itemIndex);
		bool IsExpanded(object key);
		void ChangeState(object key);
	}
	/// <summary>
	/// Every mutating member and the indexer setter throw NotSupportedException; only reads are
	/// supported.
	/// </summary>
	public class ListIGroupValues : IList {
		readonly IGroupValues source;
		public ListIGroupValues(IGroupValues source) {
			this.source = source;
		}
		public IGroupValues Source { get { return source; } }
		public int Count { get { return source.Count; } }
		public object this[int index] {
			get { return source[index]; }
			set { throw new System.NotSupportedException(); }
		}
		public bool IsReadOnly { get { return true; } }
		public bool IsFixedSize { get { return true; } }
		public object SyncRoot { get { return this; } }
		public bool IsSynchronized { get { return false; } }
		public int Add(object value) { throw new System.NotSupportedException(); }
		public void Clear() { throw new System.NotSupportedException(); }
		public void Insert(int index, object value) { throw new System.NotSupportedException(); }
		public void Remove(object value) { throw new System.NotSupportedException(); }
		public void RemoveAt(int index) { throw new System.NotSupportedException(); }
		public bool Contains(object value) { return IndexOf(value) >= 0; }
		/// <summary>
		/// This is a linear scan with object.Equals, so a null value matches a null item. It
		/// returns the first matching index, or -1 when nothing matches.
		/// </summary>
		public int IndexOf(object value) {
			for(int i = 0; i < Count; i++)
				if(object.Equals(this[i], value)) return i;
			return -1;
		}
		/// <summary>
		/// Items go to array positions index, index+1 and so on. The bounds are not checked first,
		/// so a too-short array fails inside SetValue after some items were already written.
		/// </summary>
		public void CopyTo(System.Array array, int index) {
			for(int i = 0; i < Count; i++)
				array.SetValue(this[i], index + i);
		}
		/// <summary>
		/// Count and each item are read again at every step, taken straight from the source.
		/// </summary>
		public IEnumerator GetEnumerator() {
			for(int i = 0; i < Count; i++)
				yield return this[i];
		}
	}
}
