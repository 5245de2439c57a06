/*
 * Check box styles; only the standard style is defined.
 */
namespace DevExpress.XtraEditors.Controls {
	public enum CheckStyles { Standard }
}
