/*
 * Event handler delegate that receives the sender and MenuCommandEventArgs for menu command
 * events.
 */
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Design.Commands {
    [ComVisible(true)]
    public delegate void MenuCommandEventHandler(object sender, MenuCommandEventArgs e);
}
