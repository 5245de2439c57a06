/*
 * Identifies, through a CommandID, the designer command an object stands for.
 */
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.UserDesigner {
    [ComVisible(true)]
    public interface ISupportCommand {
        CommandID CommandID { get; }
    }
}
