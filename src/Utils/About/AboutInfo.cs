/*
 * Declares two COM-visible enums, one for a license type and one for a product stage.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.About {
    [ComVisible(true)]
	public enum DXLicenseType { Full, Trial, None }
    [ComVisible(true)]
	public enum ProductInfoStage { Beta, Trial, Registered, Free }
}
