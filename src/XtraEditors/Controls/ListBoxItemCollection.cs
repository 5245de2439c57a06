using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// The items of a list box. Every item added is attached (Attach) and every item removed is
	/// detached (Detach); each change is reported by ListChanged, and changes made between
	/// BeginUpdate and EndUpdate are reported once as a Reset.
	/// </summary>
	public class ListBoxItemCollection : CollectionBase {
		int lockUpdate;
		public ListBoxItemCollection() { }
		public event ListChangedEventHandler ListChanged;
		public object this[int index] {
			get { return List[index]; }
			set { List[index] = value; }
		}
		public virtual int Add(object item) {
			return List.Add(item);
		}
		public void AddRange(object[] items) {
			BeginUpdate();
			try {
				foreach(object item in items)
					Add(item);
			}
			finally {
				EndUpdate();
			}
		}
		public virtual int IndexOf(object item) {
			return List.IndexOf(item);
		}
		/// <summary>
		/// The index of the first item whose value (the item itself when it is not a ListBoxItem)
		/// equals value; -1 when there is none.
		/// </summary>
		public int IndexOfValue(object value) {
			for(int i = 0; i < Count; i++) {
				ListBoxItem item = List[i] as ListBoxItem;
				object itemValue = item != null ? item.Value : List[i];
				if(object.Equals(itemValue, value)) return i;
			}
			return -1;
		}
		protected virtual ListBoxItem CreateItem(object value, string description) {
			return null;
		}
		protected virtual void Attach(object item) { }
		protected virtual void Detach(object item) { }
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() {
			if(--lockUpdate == 0) OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
		protected virtual void OnListChanged(ListChangedEventArgs e) {
			if(lockUpdate != 0) return;
			if(ListChanged != null) ListChanged(this, e);
		}
		protected override void OnInsertComplete(int index, object value) {
			Attach(value);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
		}
		protected override void OnRemoveComplete(int index, object value) {
			Detach(value);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
		}
		protected override void OnSetComplete(int index, object oldValue, object newValue) {
			Detach(oldValue);
			Attach(newValue);
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}
		protected override void OnClear() {
			foreach(object item in InnerList)
				Detach(item);
		}
		protected override void OnClearComplete() {
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}
	}
	/// <summary>
	/// The items of a checked list box: plain values are wrapped in CheckedListBoxItem.
	/// </summary>
	public class CheckedListBoxItemCollection : ListBoxItemCollection {
		public CheckedListBoxItemCollection() { }
		public new CheckedListBoxItem this[int index] {
			get { return List[index] as CheckedListBoxItem; }
			set { List[index] = value; }
		}
		public override int IndexOf(object value) {
			if(value is CheckedListBoxItem)
				return base.IndexOf(value);
			return IndexOfValue(value);
		}
		public override int Add(object value) {
			if(value is CheckedListBoxItem)
				return base.Add(value);
			return base.Add(new CheckedListBoxItem(value));
		}
		protected override void Attach(object item) {
			((CheckedListBoxItem)item).ItemChanged += OnItemChanged;
		}
		protected override void Detach(object item) {
			((CheckedListBoxItem)item).ItemChanged -= OnItemChanged;
		}
		void OnItemChanged(object sender, EventArgs e) {
			OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, IndexOf(sender), -1));
		}
	}
}
