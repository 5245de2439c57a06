/*
 * Declares the delegate type for events that take PopupButtonsEventArgs, such as
 * PopupButtonsCreating.
 */
namespace DevExpress.XtraEditors {
	public delegate void PopupButtonsEventHandler(object sender, PopupButtonsEventArgs e);
}
