/*
 * Event data type that adds no members of its own to EventArgs.
 */
using System;
namespace DevExpress.XtraExport {
	public class ProviderProgressEventArgs : EventArgs {
	}
}
