/*
 * Holds a ribbon's mini toolbars as a list without duplicates and keeps each toolbar's Collection
 * back-reference in step with it. The back-reference points at this collection while the toolbar
 * is listed and is cleared on removal, replacement or Clear. Add returns the existing index for a
 * toolbar already present, while Insert and Remove quietly do nothing for duplicates or absent
 * toolbars.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.XtraBars.Ribbon {
    using System.Collections;
    using System.Runtime.InteropServices;
    
    [ComVisible(true)]
    public class RibbonMiniToolbarCollection : CollectionBase {
        RibbonControl ribbon;
        public RibbonMiniToolbarCollection(RibbonControl ribbon) {
            this.ribbon = ribbon;
        }
        
        public RibbonControl Ribbon { get { return ribbon;}}
        
        /// <summary>
        /// Example: adding a toolbar already at index 2 returns 2 and leaves Count unchanged.
        /// </summary>
        public int Add( RibbonMiniToolbar miniToolbar ) {
            if( Contains(miniToolbar) )
                return IndexOf(miniToolbar);
            return List.Add( miniToolbar );
        }
        public bool Contains( RibbonMiniToolbar miniToolbar ) {
            return List.Contains(miniToolbar);
        }
        public void Insert(int index, RibbonMiniToolbar miniToolbar) {
            if( !Contains(miniToolbar) )
                List.Insert(index, miniToolbar);
        }
        public int IndexOf( RibbonMiniToolbar miniToolbar ) {
            return List.IndexOf( miniToolbar );
        }
        public void Remove( RibbonMiniToolbar miniToolbar ) {
            if( Contains(miniToolbar))
                List.Remove(miniToolbar);
        }
        public RibbonMiniToolbar this [int index]
        {
            get
            {
                return (RibbonMiniToolbar)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        
        protected override void OnInsertComplete(int index, object value) {
            base.OnInsertComplete(index, value);
            RibbonMiniToolbar ribbonMiniToolbar = value as RibbonMiniToolbar;
            if( ribbonMiniToolbar != null )
                ribbonMiniToolbar.Collection = this;
        }
        protected override void OnRemoveComplete(int index, object value) {
            base.OnRemoveComplete(index, value);
            RibbonMiniToolbar ribbonMiniToolbar = value as RibbonMiniToolbar;
            if( ribbonMiniToolbar != null )
                ribbonMiniToolbar.Collection = null;
        }
        /// <summary>
        /// A replacement is handled as removing the old toolbar and then inserting the new one, so
        /// the old toolbar loses its back-reference before the new one gets it.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            OnRemoveComplete(index, oldValue);
            OnInsertComplete(index, newValue);
        }
        /// <summary>
        /// Clear empties the list without per-item removal callbacks, so the back-references are
        /// cleared here beforehand.
        /// </summary>
        protected override void OnClear() {
            foreach(RibbonMiniToolbar ribbonMiniToolbar in InnerList)
                ribbonMiniToolbar.Collection = null;
        }

    }
}
