/*
 * Callback shaped like a WinForms paint handler without a sender: it takes only PaintEventArgs.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing {
	[ComVisible(true)]
	public delegate void OnPaintMethod(PaintEventArgs e);
}
