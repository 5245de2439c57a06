/*
 * Event data type with no members of its own, for popup click events.
 */
using System;

namespace DevExpress.XtraEditors.Controls {
	public class PopupAllowClickEventArgs : EventArgs {
	}
}
