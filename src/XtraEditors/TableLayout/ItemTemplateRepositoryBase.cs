/*
 * Keeps item templates in a list and raises CollectionChanged when templates are added, removed,
 * replaced or cleared. BeginUpdate and EndUpdate nest through a counter, and while it is above
 * zero the per-change events are dropped. The outermost EndUpdate then raises a single Refresh
 * instead. Assign rebuilds the list from fresh copies made by the overridable CreateNewInstance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.TableLayout
{
    [Editor("DevExpress.XtraEditors.Design.ItemTemplatesEditor, DevExpress.XtraEditors.v18.1.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [RefreshProperties(RefreshProperties.All)]
    [ListBindable(false), ComVisible(true)]
    public class ItemTemplateRepositoryBase : System.Collections.CollectionBase, IEnumerable<ItemTemplateBase>
    {
        public event CollectionChangeEventHandler CollectionChanged;

        int _lock;

        /// <summary>
        /// If the same template is already in the list, returns its existing index and raises no
        /// event; otherwise appends it. For example, adding again the template at index 2 returns
        /// 2.
        /// </summary>
        public int Add(ItemTemplateBase template) 
        {
            int index = base.List.IndexOf(template);
            if (index < 0)
                index = base.List.Add(template);
            
            return index;
        }
        /// <summary>
        /// Unlike Add, Insert does not check whether the template is already present.
        /// </summary>
        public void Insert(int index, ItemTemplateBase template) { base.List.Insert(index, template); }
        public void Remove(ItemTemplateBase template) { if (base.List.Contains(template)) base.List.Remove(template); }

        public ItemTemplateBase this[int index] {
            get { return ((ItemTemplateBase)(base.List[index])); }
            set { base.List[index] = value; }
        }
        /// <summary>
        /// Linear search that returns the first template whose Name equals name in an ordinal
        /// comparison. Two null names count as equal, and no match gives null.
        /// </summary>
        public ItemTemplateBase this[string name] {
            get
            {
                foreach (ItemTemplateBase item in base.List) {
                    if (String.Equals(item.Name, name))
                        return item;
                }
                return null;
            }
        }

        public IEnumerator<ItemTemplateBase> GetEnumerator()
        {
            foreach (ItemTemplateBase item in base.List)
                yield return item;
        }

        protected virtual ItemTemplateBase CreateNewInstance() { return new ItemTemplateBase(); }

        /// <summary>
        /// Clear raises its Refresh first, then each copy raises an Add event, unless an update is
        /// open. Each new template is built by CreateNewInstance and filled through
        /// ItemTemplateBase.Assign. Passing this repository itself leaves it empty, because Clear
        /// runs before the enumeration.
        /// </summary>
        public void Assign(ItemTemplateRepositoryBase src)
        {
            Clear();
            foreach (ItemTemplateBase item in src)
            {
                ItemTemplateBase newItem = CreateNewInstance();
                newItem.Assign(item);
                Add(newItem);
            }
        }
        protected override void OnClearComplete() 
        {
            base.OnClearComplete();
            OnCollectionChanged();
        }
        protected override void OnInsertComplete(int index, object value) 
        {
            base.OnInsertComplete(index, value);
            OnElementAdded(value);
        }
        protected override void OnRemoveComplete(int index, object value) 
        {
            base.OnRemoveComplete(index, value);
            OnElementRemoved(value);
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) 
        {
            base.OnSetComplete(index, oldValue, newValue);
            OnCollectionChanged();
        }
        void OnCollectionChanged()
        {
            if (_lock > 0) return;
            RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
        void OnElementAdded(object obj)
        {
            if (_lock > 0) return;
            RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, obj));
        }
        void OnElementRemoved(object obj)
        {
            if (_lock > 0) return;
            RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, obj));
        }
        public void BeginUpdate()
        {
            _lock++;
        }
        public void EndUpdate()
        {
            // Decrements first, so only the call that brings the counter to zero raises Refresh.
            // For example, Begin, Begin, End leaves the counter at 1 and raises nothing; the
            // second End raises one Refresh.
            if (--_lock == 0) 
                RaiseCollectionChanged(new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        }
        /// <summary>
        /// Virtual so derived repositories can intercept every notification, including the Refresh
        /// raised from EndUpdate.
        /// </summary>
        protected virtual void RaiseCollectionChanged(CollectionChangeEventArgs ea)
        {
            if (CollectionChanged != null)
                CollectionChanged(this, ea);
        }
    }
}
