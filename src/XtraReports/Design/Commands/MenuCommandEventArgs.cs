/*
 * Event argument class that declares nothing beyond what EventArgs provides.
 */
using System;
namespace DevExpress.XtraReports.Design.Commands {
	public class MenuCommandEventArgs : EventArgs {
	}
}
