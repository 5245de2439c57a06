/*
 * Keeps a flat, read-only list of accordion elements and filters it through a SearchDataAdapter
 * bound to that same list. Populate walks an element collection depth-first, adding each element
 * before its children. Filter passes criteria to the adapter, and IsElementVisible asks whether an
 * element survives the current filter. The interface members forward the criteria and the visible
 * count to the adapter and map indexes one to one.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using System.Collections;

namespace DevExpress.XtraBars.Navigation {
    class AccordionElementInternalCollection : ReadOnlyCollectionBase, ISupportSearchDataAdapter {
        SearchDataAdapter adapter;
        public AccordionElementInternalCollection() {
            adapter = new SearchDataAdapter<AccordionControlElementBase>();
            adapter.SetDataSource(InnerList);
        }
        /// <summary>
        /// Populate only appends and never clears, so a repeated call adds every element again
        /// unless Clear runs first. A null collection ends that branch of the recursion.
        /// </summary>
        protected internal void Populate(AccordionControlElementCollection collection) {
            if(collection == null) return;
            for(int i = 0; i < collection.Count; i++) {
                AccordionControlElement element = collection[i];
                InnerList.Add(element);
                Populate(element.Elements);
            }
        }
        protected internal void Filter(CriteriaOperator filterCriteria) {
            adapter.FilterCriteria = filterCriteria;
        }
        protected internal bool IsElementVisible(AccordionControlElement element) {
            // Scans the filtered rows one by one and compares each with object.Equals, so the
            // result is false when nothing passes the filter.
            for(int i = 0; i < adapter.VisibleCount; i++) {
                if(object.Equals(element, adapter.GetValueAtIndex(string.Empty, i)))
                    return true;
            }
            return false;
        }
        protected internal void Clear() {
            InnerList.Clear();
        }
        bool ISupportSearchDataAdapter.AdapterEnabled { get => true; set { } }
        CriteriaOperator ISupportSearchDataAdapter.FilterCriteria {
            get { return adapter.FilterCriteria; }
            set { adapter.FilterCriteria = value; }
        }
        int ISupportSearchDataAdapter.GetSourceIndex(int filteredIndex) {
            return filteredIndex;
        }
        int ISupportSearchDataAdapter.GetVisibleIndex(int index) {
            return index;
        }
        int ISupportSearchDataAdapter.VisibleCount { get { return adapter.VisibleCount; } }
    }
}
