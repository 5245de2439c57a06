/*
 * Time units from days down to milliseconds, plus None.
 */
namespace DevExpress.XtraEditors.Repository {
	public enum SeniorFormat { None, Days, Hours, Minutes, Seconds, Milliseconds }
}
