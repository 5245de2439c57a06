/*
 * Mask text box for a TimeSpanEdit that passes its owner to TextBoxMaskBox and adds nothing else.
 */
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors {
	[ComVisible(true)]
	public class TimeSpanEditMaskBox : TextBoxMaskBox {
		public TimeSpanEditMaskBox(TimeSpanEdit owner)
			: base(owner) {
		}
	}
}
