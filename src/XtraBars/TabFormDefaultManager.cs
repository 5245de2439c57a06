/*
 * Adapts BarManager to a TabForm. Docking is switched off, and bar items go into the tab control's
 * design container at design time. A chain of factories (manager, helpers, link drag manager, drag
 * control) changes how bar links are dragged. TabFormControl is resolved through the manager's
 * Form, so it is null unless that form is a TabForm, and the members that use it check for null.
 */
namespace DevExpress.XtraBars {
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.LookAndFeel;
	using DevExpress.XtraBars.Utils;
	using DevExpress.XtraBars.Menu;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraBars.Commands;
	using DevExpress.XtraBars.Commands.Native;
	using DevExpress.XtraBars.ViewInfo;
	using DevExpress.Utils.Serializing;
	using DevExpress.Utils.Serializing.Helpers;
	using DevExpress.XtraBars.Alerter;
	using DevExpress.XtraBars.Localization;
	using DevExpress.XtraBars.Design;
	using DevExpress.XtraBars.Ribbon;
	[ComVisible(true), DesignTimeVisible(false), DXToolboxItem(false)]
	public class TabFormDefaultManager : BarManager {
		bool shouldSerialize = true;
		public TabFormDefaultManager() {
		}
		public TabFormDefaultManager(bool designTimeManager) : base(designTimeManager) { }
		/// <summary>
		/// Always reports false, and the setter ignores the value it is given.
		/// </summary>
		public override bool DockingEnabled {
			get { return false; } 
			set { }
		}
		protected internal TabFormControl TabFormControl {
			get {
				if(Form is TabForm) return ((TabForm)Form).TabFormControl;
				return null;
			}
		}
		/// <summary>
		/// Stored here only; it defaults to true.
		/// </summary>
		protected internal bool ShouldSerialize {
			get { return shouldSerialize; }
			set { shouldSerialize = value; }
		}
		/// <summary>
		/// An item is added only when the tab control exists, is in design mode and has a
		/// container; otherwise nothing happens and base is not called.
		/// </summary>
		protected internal override void AddToContainer(BarItem item) {
			if(TabFormControl != null && TabFormControl.IsDesignMode && TabFormControl.Container != null)
				TabFormControl.Container.Add(item);
		}
		protected override BarManagerHelpers CreateHelpers() {
			return new TabFormManagerHelpers(this);
		}
	}
	[ComVisible(true)]
	public class TabFormManagerHelpers : BarManagerHelpers {
		public TabFormManagerHelpers(BarManager manager) : base(manager) { }
		protected override BarLinkDragManager CreateLinkDragManager() {
			return new TabFormLinkDragManager(Manager);
		}
	}
	[ComVisible(true)]
	public class TabFormLinkDragManager : BarLinkDragManager {
		public TabFormLinkDragManager(BarManager manager) : base(manager) { }
		protected internal override BarLinkDragManager.BarDragControl CreateDragControl(Control ctrl) {
			return new TabFormDragControl(this, ctrl);	
		}
		/// <summary>
		/// A drop with no target control counts as a drop on the tab control if the mouse is inside
		/// its client area; otherwise the null target is passed on.
		/// </summary>
		public override void StopDragging(Control control, DragDropEffects effects, bool cancelDrag) {
			if(control == null && Manager is TabFormDefaultManager) {
				TabFormControl tc = ((TabFormDefaultManager)Manager).TabFormControl;
				if(tc != null) {
					if(tc.ClientRectangle.Contains(tc.PointToClient(Control.MousePosition))) control = tc;
				}
			}
			base.StopDragging(control, effects, cancelDrag);
		}
		/// <summary>
		/// Returning false keeps links from being removed by dragging them away.
		/// </summary>
		protected override bool CanRemoveLink() {
			return false;
		}
		internal class TabFormDragControl : BarDragControl {
			Control ctrl;
			internal TabFormDragControl(BarLinkDragManager dragManager, Control ctrl)
				: base(dragManager) {
				this.ctrl = ctrl;
			}
			/// <summary>
			/// Returns the control given at creation, or null after Dispose.
			/// </summary>
			public override Control Control { get { return ctrl; } }
			protected override void Dispose(bool disposing) {
				ctrl = null;
				base.Dispose(disposing);
			}
		}
	}
}
