/*
 * Declares two COM-visible handler delegates, each taking the sender and an event-args object. One
 * is for AlertFormEventArgs and one is for AlertFormWidthEventArgs.
 */
namespace DevExpress.XtraBars.Alerter {
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Runtime.InteropServices;
	using DevExpress.Utils;
	using DevExpress.LookAndFeel;
	[ComVisible(true)]
	public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
	[ComVisible(true)]
	public delegate void GetDesiredFormWidthEventHandler(object sender, AlertFormWidthEventArgs e);
}
