/*
 * Mask settings for a time editor: a date-time mask whose edit mask starts as "T", which is also
 * the designer default declared on the overridden EditMask.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Mask {
	[ComVisible(true)]
	public class TimeEditMaskProperties : DateTimeMaskProperties {
		public TimeEditMaskProperties() {
			base.fEditMask = "T";
		}
		[DefaultValue("T"), Category("Mask"), RefreshProperties(RefreshProperties.All), Localizable(true)]
		public override string EditMask { get { return base.EditMask; } set { base.EditMask = value; } }
	}
}
