/*
 * Declares the COM-visible delegate type for handlers that take the sender and an
 * AlertFormLoadEventArgs.
 */
namespace DevExpress.XtraBars.Alerter {
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using DevExpress.XtraBars;
	using DevExpress.Utils.Menu;
	using DevExpress.Utils;
	using DevExpress.LookAndFeel;
	[ComVisible(true)]
	public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);
}
