/*
 * Event arguments for QueryCompletion; they carry no data of their own.
 */
using System;

namespace DevExpress.Utils.Behaviors.Common {
	public class QueryCompletionEventArgs : EventArgs {
	}
}
