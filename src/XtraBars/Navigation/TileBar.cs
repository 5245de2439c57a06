/*
 * Models a tile bar whose group collection points each group back at the bar when it is inserted
 * and clears that link when it is removed; each group holds its own list of items.
 * TileItemAppearances wraps one Normal appearance. It re-raises that appearance's changes as its
 * own Changed event with itself as sender, and forwards Assign, Reset, ShouldSerialize and Dispose
 * to it.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	/// <summary>
	/// A strip of tiles in groups, as shown in a TileNavPane drop-down.
	/// </summary>
	public class TileBar : Control {
		public TileBar() {
			// The collection gets this bar as its owner, so groups added later get their Control
			// set to it.
			Groups = new TileBarGroupCollection(this);
		}
		public TileBarGroupCollection Groups { get; private set; }
	}
	public class TileBarGroupCollection : Collection<TileBarGroup> {
		public TileBarGroupCollection(TileBar owner) { Owner = owner; }
		public TileBar Owner { get; private set; }
		protected override void InsertItem(int index, TileBarGroup item) {
			// The base insert runs first, so an insert that throws for a bad index leaves the
			// group's Control unchanged.
			base.InsertItem(index, item);
			item.Control = Owner;
		}
		protected override void RemoveItem(int index) {
			// The link is cleared before the base removal, because afterwards this[index] would
			// name the next group.
			this[index].Control = null;
			base.RemoveItem(index);
		}
	}
	public class TileBarGroup {
		public TileBarGroup() {
			Items = new Collection<TileBarItem>();
		}
		public string Text { get; set; }
		/// <summary>
		/// The bar the group is on, or null while it is on none.
		/// </summary>
		public TileBar Control { get; protected internal set; }
		public Collection<TileBarItem> Items { get; private set; }
	}
	public class TileBarItem {
		bool visible = true;
		public bool Visible {
			get { return visible; }
			set { visible = value; }
		}
		/// <summary>
		/// The navigation element the tile stands for in a drop-down.
		/// </summary>
		public TileNavElement NavElement { get; set; }
	}
	public class TileBarWindowOptions {
		public Point Location { get; set; }
	}
	public class TileBarWindow : Form {
		public TileBarWindow() {
			Options = new TileBarWindowOptions();
		}
		public TileBarWindowOptions Options { get; private set; }
	}
	public class TileItemAppearances : IDisposable {
		public TileItemAppearances(IAppearanceOwner owner) {
			Normal = new AppearanceObject(owner, true);
			Normal.Changed += OnAppearanceChanged;
		}
		public AppearanceObject Normal { get; private set; }
		public event EventHandler Changed;
		void OnAppearanceChanged(object sender, EventArgs e) {
			if(Changed != null) Changed(this, e);
		}
		public void Assign(TileItemAppearances source) {
			Normal.Assign(source.Normal);
		}
		public void Reset() { Normal.Reset(); }
		public bool ShouldSerialize() { return Normal.ShouldSerialize(); }
		public void Dispose() { Normal.Dispose(); }
	}
}
