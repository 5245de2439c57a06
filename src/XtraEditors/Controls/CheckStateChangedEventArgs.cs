/*
 * Event data for a check-state change; it carries no values.
 */
using System;

namespace DevExpress.XtraEditors.Controls {
	public class CheckStateChangedEventArgs : EventArgs {
	}
}
