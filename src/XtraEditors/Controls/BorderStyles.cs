/*
 * Border style choices for editors and for their popups.
 */
namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles { Default, NoBorder }
	public enum PopupBorderStyles { Default, NoBorder }
}
