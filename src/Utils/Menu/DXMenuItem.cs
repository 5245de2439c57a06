/*
 * Menu item whose Caption and Enabled setters call OnChanged only when the value differs;
 * DXMenuItemCollection is an untyped list whose Add returns the index.
 */
using System.Collections;

namespace DevExpress.Utils.Menu {
	public class DXMenuItem {
		string caption;
		bool enabled = true;
		public string Caption {
			get { return caption; }
			set {
				if(caption == value) return;
				caption = value;
				OnChanged();
			}
		}
		public bool Enabled {
			get { return enabled; }
			set {
				if(enabled == value) return;
				enabled = value;
				OnChanged();
			}
		}
		protected internal virtual void OnChanged() { }
	}
	public class DXMenuItemCollection : CollectionBase {
		public int Add(DXMenuItem item) { return List.Add(item); }
	}
}
