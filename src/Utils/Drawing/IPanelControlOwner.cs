/*
 * Owner callbacks for a panel: custom-draw hooks for the background and the caption, each given
 * its own event args, plus a GetForeColor query.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Drawing {
    [ComVisible(true)]
    public interface IPanelControlOwner {
		void OnCustomDrawBackground(GroupBackgroundCustomDrawEventArgs e);
		void OnCustomDrawCaption(GroupCaptionCustomDrawEventArgs e);
		Color GetForeColor();
	}
}
