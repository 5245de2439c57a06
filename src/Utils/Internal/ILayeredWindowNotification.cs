/*
 * A single notification, made of the window handle involved and whether it was hidden or
 * reparented.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public interface ILayeredWindowNotification {
        IntPtr Handle { get; }
        LayeredWindowNotificationType Type { get; }
    }
}
