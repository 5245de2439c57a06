/*
 * Delegate for a yes-or-no test on two ints, and note that y comes before x.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Implementation {
    [ComVisible(true)]
    public delegate bool IsDependOnDelegate(int y, int x);
}
