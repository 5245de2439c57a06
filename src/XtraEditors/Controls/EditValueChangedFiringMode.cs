/*
 * Modes for raising edit-value change notifications: default or buffered.
 */
namespace DevExpress.XtraEditors.Controls {
	public enum EditValueChangedFiringMode { Default, Buffered }
}
