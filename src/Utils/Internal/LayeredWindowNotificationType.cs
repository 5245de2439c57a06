/*
 * The kind of a layered-window notification: Hidden is 0 and Reparented is 1.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public enum LayeredWindowNotificationType {
        Hidden,
        Reparented
    }
}
