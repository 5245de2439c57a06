/*
 * Two selection modes for calendars: Single is 0 and Multiple is 1.
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public enum CalendarSelectionMode {
        Single = 0,
        Multiple = 1,
    }
}
