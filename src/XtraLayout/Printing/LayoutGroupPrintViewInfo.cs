/*
 * A print view info built from an existing group view info; it takes only that view info's Owner
 * and inherits everything else.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.ViewInfo;

namespace DevExpress.XtraLayout.Printing {
	public class LayoutGroupPrintViewInfo : LayoutGroupViewInfo {
		public LayoutGroupPrintViewInfo(LayoutGroupViewInfo vi) : base(vi.Owner) {}
	}
}
