/*
 * A second-level tile navigation element that owns a TileBarItem linked back to it. Its place is
 * found through the chain from OwnerCollection to the parent Item, then to that item's collection
 * and Category, and finally to the pane; a missing link makes the lookups return null. Dispose
 * unlinks the tile before base disposal.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Navigation {
    [ComVisible(true)]
    public class TileNavSubItem : TileNavElement {
        TileNavSubItemCollection collection;
        public TileNavSubItem() {
            // Calls the virtual CreateTile from the constructor, so a subclass override runs
            // before that subclass's own constructor body.
            Tile = CreateTile();
            Tile.NavElement = this;
        }
        protected virtual TileBarItem CreateTile() {
            return new TileBarItem();
        }
        [Browsable(false)]
        public TileNavSubItemCollection OwnerCollection {
            get { return collection; }
            protected internal set {
                if (collection == value) return;
                collection = value;
                OnCollectionChanged();
            }
        }
        void OnCollectionChanged() {
        }
        /// <summary>
        /// Counts as placed only when a parent item exists and that item is itself in a collection.
        /// </summary>
        protected internal override bool IsInCollection { 
            get { 
                var item = GetItem();
                return item != null && item.IsInCollection;
            } 
        }
        protected override TileNavPane GetOwner() {
            // The IsInCollection check comes first, so the chain below is walked only for a placed
            // sub-item.
            if (!IsInCollection) return null;
            return GetItem().OwnerCollection.Category.Owner;
        }
        /// <summary>
        /// Tells the parent item that its drop-down items changed; a detached sub-item does
        /// nothing.
        /// </summary>
        protected internal override void UpdateContainingDropDownItems() {
            var item = GetItem();
            if(item == null) return;
            item.DropDownItemsChanged();
        }
        protected internal TileNavItem GetItem() {
            if(OwnerCollection == null || OwnerCollection.Item == null) return null;
            return OwnerCollection.Item;
        }
        /// <summary>
        /// The clone gets its own tile from the constructor and starts with no OwnerCollection.
        /// </summary>
        protected internal TileNavSubItem Clone() {
            TileNavSubItem item = new TileNavSubItem();
            item.Assign(this);
            return item;
        }
        [Browsable(false)]
        public TileNavItem Item {
            get { return GetItem(); }
        }
        protected override void Dispose(bool disposing) {
            // Clearing NavElement removes the tile's link back to this element before base
            // disposal.
            if(disposing && Tile != null) { 
                Tile.NavElement = null;
            }
            base.Dispose(disposing);
        }
    }
}
