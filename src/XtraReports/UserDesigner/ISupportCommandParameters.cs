/*
 * Adds a settable object array of parameters to a command identity.
 */
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.UserDesigner {
    [ComVisible(true)]
    public interface ISupportCommandParameters : ISupportCommand {
        object[] Parameters { get; set; }
    }
}
