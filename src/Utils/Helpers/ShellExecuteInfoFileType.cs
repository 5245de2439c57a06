/*
 * Six members numbered 0 through 5 by declaration order, so inserting one renumbers every later
 * member.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Helpers {
    [ComVisible(true)]
    public enum ShellExecuteInfoFileType {
        Edit,
        Explore,
        Find,
        Open,
        Print,
        Properties
    }
}
