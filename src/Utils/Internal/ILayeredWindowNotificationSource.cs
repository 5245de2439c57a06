/*
 * Observable source of layered-window notifications that callers feed through NotifyHidden and
 * NotifyReparented, each given a parent window handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.Utils.Internal {
    [ComVisible(true)]
    public interface ILayeredWindowNotificationSource : IObservable<ILayeredWindowNotification>, IDisposable {
        void NotifyHidden(IntPtr parent);
        void NotifyReparented(IntPtr parent);
    }
}
