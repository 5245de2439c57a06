/*
 * Mask settings for date-time masks, adding nothing to the base settings.
 */
namespace DevExpress.XtraEditors.Mask {
	public class DateTimeMaskProperties : MaskProperties {
	}
}
