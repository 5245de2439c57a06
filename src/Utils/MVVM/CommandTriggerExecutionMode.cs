/*
 * Four modes numbered 0 to 3, with Default first so it is the zero value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    public enum CommandTriggerExecutionMode {
        Default,
        BeforeCommand,
        AfterCommand,
        OnCanExecuteChanged
    }
}
