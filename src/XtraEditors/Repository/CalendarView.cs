using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    // Summary:
    //     Lists the views available for calendars.
    [ComVisible(true)]
    public enum CalendarView {
        /// <summary>
        /// Default is 0, so a zero-initialized value selects it rather than any named view.
        /// </summary>
        Default = 0,
        //
        // Summary:
        //     Vista View.
        Vista = 1,
        //
        // Summary:
        //     Classic View.
        Classic = 2,
        //
        // Summary:
        //     Touch User Interface View.
        TouchUI = 3,
        /// <summary>
        /// The values are fixed numbers visible to COM, so keep existing numbers when adding views.
        /// </summary>
        ClassicNew = 4,
        //
        // Summary:
        //     Fluent Design System (Office 2019).
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        Fluent = 5,
    }
}
