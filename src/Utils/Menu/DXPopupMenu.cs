/*
 * Popup menu that keeps its items in a DXMenuItemCollection and implements IDXDropDownControl
 * explicitly, so Show can be called only through the interface.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu {
	public interface IDXMenuManager { }
	public interface IDXDropDownControl {
		void Show(IDXMenuManager manager, Control control, Point pos);
	}
	public class DXPopupMenu : DXMenuItem, IDXDropDownControl {
		readonly DXMenuItemCollection items = new DXMenuItemCollection();
		public DXMenuItemCollection Items { get { return items; } }
		void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) { }
	}
}
