/*
 * Holds a hosted control and places it; ControlContainer must be set before
 * UpdateControlContainer, which assigns the bounds to it directly.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public class RecentControlContainerItem : Component {
		public int ClientHeight { get; set; }
		public Control ControlContainer { get; set; }
		protected internal void UpdateControlContainer(Rectangle bounds) {
			ControlContainer.Bounds = bounds;
		}
	}
}
