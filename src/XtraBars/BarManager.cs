/*
 * Chains lazily built helpers for a bar manager. The manager creates its helpers object on the
 * first read of Helpers, the helpers create a link drag manager on the first read of DragManager,
 * and the drag manager creates drag controls on request. Each step goes through a virtual factory,
 * so a subclass can put its own type in at any level. Each helper keeps the manager it was built
 * for.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public class BarManager : Component {
		BarManagerHelpers helpers;
		bool dockingEnabled = true;
		public BarManager() { }
		public BarManager(bool designTimeManager) : this() { }
		public virtual bool DockingEnabled {
			get { return dockingEnabled; }
			set { dockingEnabled = value; }
		}
		public Control Form { get; set; }
		internal BarManagerHelpers Helpers {
			get {
				if(helpers == null) helpers = CreateHelpers();
				return helpers;
			}
		}
		/// <summary>
		/// Runs once, on the first read of Helpers, and the result is kept for the manager's
		/// lifetime.
		/// </summary>
		protected virtual BarManagerHelpers CreateHelpers() {
			return new BarManagerHelpers(this);
		}
		/// <summary>
		/// The item is added only when the manager sits in a component container; otherwise the
		/// call does nothing.
		/// </summary>
		protected internal virtual void AddToContainer(BarItem item) {
			if(Container != null) Container.Add(item);
		}
	}
	[ComVisible(true)]
	public class BarManagerHelpers {
		BarManager manager;
		BarLinkDragManager dragManager;
		public BarManagerHelpers(BarManager manager) {
			this.manager = manager;
		}
		public BarManager Manager { get { return manager; } }
		internal BarLinkDragManager DragManager {
			get {
				if(dragManager == null) dragManager = CreateLinkDragManager();
				return dragManager;
			}
		}
		protected virtual BarLinkDragManager CreateLinkDragManager() {
			return new BarLinkDragManager(Manager);
		}
	}
	[ComVisible(true)]
	public class BarLinkDragManager {
		BarManager manager;
		public BarLinkDragManager(BarManager manager) {
			this.manager = manager;
		}
		public BarManager Manager { get { return manager; } }
		protected internal virtual BarDragControl CreateDragControl(Control ctrl) {
			return new BarDragControl(this);
		}
		public virtual void StopDragging(Control control, DragDropEffects effects, bool cancelDrag) { }
		protected virtual bool CanRemoveLink() {
			return true;
		}
		public class BarDragControl : IDisposable {
			BarLinkDragManager dragManager;
			public BarDragControl(BarLinkDragManager dragManager) {
				this.dragManager = dragManager;
			}
			public virtual Control Control { get { return null; } }
			public void Dispose() {
				Dispose(true);
			}
			/// <summary>
			/// Drops the link to the drag manager; Control stays null at this level.
			/// </summary>
			protected virtual void Dispose(bool disposing) {
				dragManager = null;
			}
		}
	}
}
