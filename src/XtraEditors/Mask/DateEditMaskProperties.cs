/*
 * Gives date-edit masks the default edit mask "d". The constructor sets it on the backing field,
 * and the overridden EditMask declares the same DefaultValue while forwarding reads and writes to
 * the base.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraEditors.Mask {
	[ComVisible(true)]
	public class DateEditMaskProperties : DateTimeMaskProperties {
		public DateEditMaskProperties() {
			this.fEditMask = "d";
		}
		[ Category("Mask"), RefreshProperties(RefreshProperties.All),
		Localizable(true), DefaultValue("d")]
		public override string EditMask {
			get {
				return base.EditMask;
			}
			set {
				base.EditMask = value;
			}
		}
	}
}
