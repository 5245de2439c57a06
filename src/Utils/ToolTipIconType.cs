/*
 * Icon choices for a tooltip, with None as the default value.
 */
namespace DevExpress.Utils {
	public enum ToolTipIconType { None, Information, Warning, Error, Question }
}
