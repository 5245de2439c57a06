/*
 * Holds a data source and exposes it as an indexed list of items, raising DataSourceChanged
 * whenever a different object is assigned.
 */
using System;
using System.Collections;

namespace DevExpress.XtraEditors.ListControls {
	public class ListDataAdapter {
		object dataSource;
		IList listSource;
		public event EventHandler DataSourceChanged;
		public object DataSource {
			get { return dataSource; }
			set {
				// Assigning the same object again does nothing, so no event fires.
				if(object.ReferenceEquals(dataSource, value)) return;
				dataSource = value;
				OnDataSourceChanged();
			}
		}
		public IList ListSource { get { return listSource; } }
		/// <summary>
		/// A null source or one that is not an IList counts as zero items.
		/// </summary>
		public int ItemCount { get { return listSource == null ? 0 : listSource.Count; } }
		public object GetItem(int index) {
			// No range check here: callers keep index below ItemCount, and with no list this call
			// throws.
			return listSource[index];
		}
		protected void SetListSource(IList list) {
			listSource = list;
		}
		protected virtual void OnDataSourceChanged() {
			// Any source that is not an IList leaves ListSource null.
			SetListSource(dataSource as IList);
			RaiseDataSourceChanged();
		}
		protected void RaiseDataSourceChanged() {
			if(DataSourceChanged != null)
				DataSourceChanged(this, EventArgs.Empty);
		}
	}
}
