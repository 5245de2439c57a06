/*
 * Disposable executor that runs a designer command, identified by CommandID, with an object array
 * of parameters.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Design.Commands {
    [ComVisible(true)]
    public interface ICommandExecutor : IDisposable {
        void ExecCommand(CommandID cmdID, object[] parameters);
    }
}
