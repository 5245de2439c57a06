/*
 * Wraps a list so that every public addition and removal runs through Insert or RemoveAt. Each
 * change calls an overridable hook before it and raises CollectionChanged after it. Subclasses
 * react through the hooks, and writing through the IList indexer throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Base {
	public enum CollectionChangedType { ElementAdded, ElementRemoved }
	public class CollectionChangedEventArgs<T> : EventArgs {
		public CollectionChangedEventArgs(T element, CollectionChangedType changedType) {
			Element = element;
			ChangedType = changedType;
		}
		public T Element { get; private set; }
		public CollectionChangedType ChangedType { get; private set; }
	}
	public delegate void CollectionChangedHandler<T>(CollectionChangedEventArgs<T> ea);
	public abstract class BaseMutableList<T> : IList<T> {
		List<T> list = new List<T>();
		public event CollectionChangedHandler<T> CollectionChanged;
		/// <summary>
		/// Changes made through this list skip both the hooks and CollectionChanged.
		/// </summary>
		protected IList<T> List { get { return list; } }
		public int Count { get { return list.Count; } }
		public bool IsReadOnly { get { return false; } }
		public T this[int index] { get { return list[index]; } }
		/// <summary>
		/// The class's own indexer is read-only, and this interface setter always throws, so
		/// replacing an element takes a removal and an insertion, each with its events.
		/// </summary>
		T IList<T>.this[int index] {
			get { return list[index]; }
			set { throw new NotSupportedException(); }
		}
		public void Add(T element) {
			Insert(list.Count, element);
		}
		/// <summary>
		/// If OnBeforeElementAdded throws, the list is left unchanged and no event fires.
		/// </summary>
		public void Insert(int index, T element) {
			OnBeforeElementAdded(element);
			list.Insert(index, element);
			OnElementAdded(element);
		}
		public bool Remove(T element) {
			int index = list.IndexOf(element);
			// An absent element returns false with no hooks or event; with duplicates only the
			// first occurrence is removed.
			if(index < 0) return false;
			RemoveAt(index);
			return true;
		}
		public void RemoveAt(int index) {
			T element = list[index];
			OnBeforeElementRemoved(element);
			list.RemoveAt(index);
			OnElementRemoved(element);
		}
		public void Clear() {
			// Removes from the end so the remaining indices stay valid, and each element gets its
			// own before-removal hook and event.
			for(int i = list.Count - 1; i >= 0; i--)
				RemoveAt(i);
		}
		public bool Contains(T element) { return list.Contains(element); }
		public int IndexOf(T element) { return list.IndexOf(element); }
		public void CopyTo(T[] array, int arrayIndex) { list.CopyTo(array, arrayIndex); }
		public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
		protected virtual void OnBeforeElementAdded(T element) { }
		protected virtual void OnBeforeElementRemoved(T element) { }
		/// <summary>
		/// An override that skips the base call suppresses the event for additions.
		/// </summary>
		protected virtual void OnElementAdded(T element) {
			RaiseCollectionChanged(element, CollectionChangedType.ElementAdded);
		}
		protected virtual void OnElementRemoved(T element) {
			RaiseCollectionChanged(element, CollectionChangedType.ElementRemoved);
		}
		void RaiseCollectionChanged(T element, CollectionChangedType changedType) {
			if(CollectionChanged != null) CollectionChanged(new CollectionChangedEventArgs<T>(element, changedType));
		}
	}
}
