/*
 * Declares the handler signature for events that pass CustomWeekNumberEventArgs.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public delegate void CustomWeekNumberEventHandler(object sender, CustomWeekNumberEventArgs e);
}
