/*
 * Lets an object report the WinForms Control that owns it and, through CanAnimate, whether
 * animation is possible.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing.Animation {
	[ComVisible(true)]
	public interface ISupportXtraAnimation {
		Control OwnerControl {
			get;
		}
		bool CanAnimate {
			get;
		}
	}
}
