/*
 * Controller component with a shared Default instance, created on first access, and a Changed
 * event raised by OnChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public class BarAndDockingController : Component {
		static BarAndDockingController defaultController;
		public static BarAndDockingController Default {
			get {
				if(defaultController == null) defaultController = new BarAndDockingController();
				return defaultController;
			}
		}
		public event EventHandler Changed;
		protected internal virtual void OnChanged() {
			if(Changed != null) Changed(this, EventArgs.Empty);
		}
		internal class ContainerBarAndDockController : BarAndDockingController { }
	}
}
