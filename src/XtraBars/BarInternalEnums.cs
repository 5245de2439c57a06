/*
 * A single COM-visible handler delegate taking a sender and AddPageButtonClickEventArgs.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraBars {
	[ComVisible(true)]
	public delegate void AddPageButtonClickEventHandler(object sender, AddPageButtonClickEventArgs e);
}
