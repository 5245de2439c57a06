/*
 * Builds a navigation pane from buttons and from categories, items and sub-items, each held in a
 * collection that stamps itself on every element it inserts and clears the stamp on removal, so an
 * element can walk upward to its pane. TileNavPane keeps at most one main button through
 * OnMainButtonChanged, which reads the flag from the button that reports the change. Removing a
 * sub-item notifies its parent item, which follows its collection, category and category Owner to
 * the pane and repaints it. Drop-down option changes arrive through
 * ITileNavPaneDropDownOptionsOwner and end in the same repaint.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	/// <summary>
	/// Default is the zero value, so a NavElement whose Alignment was never set reports Default.
	/// </summary>
	public enum NavButtonAlignment { Default, Left, Right }
	/// <summary>
	/// TileNavPane implements this by repainting and ignores the updateDropDown flag.
	/// </summary>
	public interface ITileNavPaneDropDownOptionsOwner {
		void OnDropDownOptionsChanged(bool updateDropDown);
	}
	/// <summary>
	/// TileNavButtonCollection sets OwnerCollection on insert and clears it on removal.
	/// </summary>
	public interface ITileNavButton {
		NavElement Element { get; }
		TileBarWindow DropDown { get; }
		TileNavButtonCollection OwnerCollection { get; set; }
		void OnPropertiesChanged(bool updateDropDown);
		IComponent Component { get; }
		object Clone();
	}
	/// <summary>
	/// The bar across the top of a TileNavPane: buttons, and categories whose items and sub-items
	/// open as tiles in a drop-down.
	/// </summary>
	public class TileNavPane : Control, ITileNavPaneDropDownOptionsOwner {
		/// <summary>
		/// The collection is created with the pane as its owner, so Buttons is never null and every
		/// inserted button can reach this pane.
		/// </summary>
		public TileNavPane() {
			Buttons = new TileNavButtonCollection(this);
		}
		public TileNavButtonCollection Buttons { get; private set; }
		/// <summary>
		/// Stays null until a button reports itself as main, and is changed only in
		/// OnMainButtonChanged.
		/// </summary>
		public NavButton MainButton { get; private set; }
		/// <summary>
		/// Only one button is the main one: a new main button clears the flag on the previous one,
		/// and clearing the flag of the main button leaves the pane without one.
		/// </summary>
		protected internal virtual void OnMainButtonChanged(NavButton button) {
			NavButton prev = MainButton;
			// The flag is read from the button, so a button must store its new IsMain value before
			// calling here.
			if(!button.IsMain) {
				// A button that was not the main one and clears its flag leaves MainButton
				// unchanged.
				if(prev == button) MainButton = null;
				return;
			}
			MainButton = button;
			// MainButton is assigned first, so if clearing prev's flag calls back here, the early
			// branch sees prev is no longer MainButton and keeps the new main button.
			if(prev != null && prev != button) prev.IsMain = false;
		}
		protected internal virtual void OnPropertiesChanged() {
			Invalidate();
		}
		void ITileNavPaneDropDownOptionsOwner.OnDropDownOptionsChanged(bool updateDropDown) {
			OnPropertiesChanged();
		}
	}
	public class TileNavButtonCollection : Collection<ITileNavButton> {
		public TileNavButtonCollection(TileNavPane owner) { Owner = owner; }
		public TileNavPane Owner { get; private set; }
		protected override void InsertItem(int index, ITileNavButton item) {
			base.InsertItem(index, item);
			// Set after the base insert, so an index that the base rejects leaves the button
			// unstamped.
			item.OwnerCollection = this;
		}
		protected override void RemoveItem(int index) {
			// Cleared before the base removal, because afterwards this[index] would be the next
			// element.
			this[index].OwnerCollection = null;
			base.RemoveItem(index);
		}
	}
	/// <summary>
	/// The appearance objects and image options are created once per element and exposed without
	/// setters, so callers change them in place.
	/// </summary>
	public class NavElement : Component {
		NavElementImageOptions imageOptions = new NavElementImageOptions();
		AppearanceObject appearance = new AppearanceObject(), appearanceHovered = new AppearanceObject(), appearanceSelected = new AppearanceObject();
		bool enabled = true, visible = true;
		public NavElementImageOptions ImageOptions { get { return imageOptions; } }
		public NavButtonAlignment Alignment { get; set; }
		public AppearanceObject Appearance { get { return appearance; } }
		public AppearanceObject AppearanceHovered { get { return appearanceHovered; } }
		public AppearanceObject AppearanceSelected { get { return appearanceSelected; } }
		public string Caption { get; set; }
		public bool Enabled {
			get { return enabled; }
			set { enabled = value; }
		}
		public bool Visible {
			get { return visible; }
			set { visible = value; }
		}
		public Padding Padding { get; set; }
		public object Tag { get; set; }
		public event EventHandler ElementClick;
	}
	/// <summary>
	/// The base defaults report no collection and no owner, and updating drop-down items does
	/// nothing, until a subclass overrides them.
	/// </summary>
	public class TileNavElement : NavElement {
		public TileBarItem Tile { get; protected set; }
		protected internal virtual bool IsInCollection { get { return false; } }
		protected virtual TileNavPane GetOwner() { return null; }
		protected internal virtual void UpdateContainingDropDownItems() { }
		/// <summary>
		/// Copies into the existing ImageOptions instead of sharing src's object; appearances, Tile
		/// and ElementClick handlers are not copied.
		/// </summary>
		public void Assign(TileNavElement src) {
			ImageOptions.Assign(src.ImageOptions);
			Alignment = src.Alignment;
			Caption = src.Caption;
			Enabled = src.Enabled;
			Padding = src.Padding;
			Tag = src.Tag;
			Visible = src.Visible;
		}
	}
	public class TileNavCategory : TileNavElement {
		public TileNavCategory() {
			Items = new TileNavItemCollection(this);
		}
		public TileNavItemCollection Items { get; private set; }
		public TileNavPane Owner { get; set; }
		/// <summary>
		/// Here being in a collection means being attached to a pane through the public Owner
		/// setter.
		/// </summary>
		protected internal override bool IsInCollection { get { return Owner != null; } }
		protected override TileNavPane GetOwner() { return Owner; }
	}
	public class TileNavItem : TileNavElement {
		public TileNavItem() {
			SubItems = new TileNavSubItemCollection(this);
		}
		public TileNavSubItemCollection SubItems { get; private set; }
		public TileNavItemCollection OwnerCollection { get; protected internal set; }
		/// <summary>
		/// Both links are needed, because GetOwner reads the pane through the collection's
		/// Category.
		/// </summary>
		protected internal override bool IsInCollection { get { return OwnerCollection != null && OwnerCollection.Category != null; } }
		/// <summary>
		/// Returns null when the item is detached, and also when the category itself has no Owner.
		/// </summary>
		protected override TileNavPane GetOwner() { return IsInCollection ? OwnerCollection.Category.Owner : null; }
		/// <summary>
		/// Repaints the owning pane, and does nothing for an item that cannot reach one.
		/// </summary>
		protected internal virtual void DropDownItemsChanged() {
			TileNavPane owner = GetOwner();
			if(owner != null) owner.OnPropertiesChanged();
		}
	}
	public class TileNavItemCollection : Collection<TileNavItem> {
		public TileNavItemCollection(TileNavCategory category) { Category = category; }
		public TileNavCategory Category { get; private set; }
		protected override void InsertItem(int index, TileNavItem item) {
			base.InsertItem(index, item);
			item.OwnerCollection = this;
		}
		protected override void RemoveItem(int index) {
			this[index].OwnerCollection = null;
			base.RemoveItem(index);
		}
	}
	public class TileNavSubItemCollection : Collection<TileNavSubItem> {
		public TileNavSubItemCollection(TileNavItem item) { Item = item; }
		public TileNavItem Item { get; private set; }
		protected override void InsertItem(int index, TileNavSubItem item) {
			base.InsertItem(index, item);
			item.OwnerCollection = this;
			// Runs after OwnerCollection is set, so the sub-item already sees its new collection
			// when it updates.
			item.UpdateContainingDropDownItems();
		}
		protected override void RemoveItem(int index) {
			// Captured before removal, because the index refers to a different element afterwards.
			TileNavSubItem item = this[index];
			base.RemoveItem(index);
			item.OwnerCollection = null;
			// The parent item repaints its pane, if it has one, after the sub-item is gone.
			if(Item != null) Item.DropDownItemsChanged();
		}
	}
}
