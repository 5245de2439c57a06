using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popups {
    // Summary:
    //     Provides members that are required for the touch calendar control.
    [ComVisible(true)]
    public interface ITouchCalendarControl : IPickItemsContainer {
        /// <summary>
        /// Implementers must supply these members as well as everything inherited from
        /// IPickItemsContainer. Size is the only settable member. OwnerForm applies only when the
        /// calendar sits in a data editor's drop-down window. Invalidate covers the whole control
        /// rather than a region.
        /// </summary>
        TouchCalendarHandler Handler { get; }
        //
        // Summary:
        //     Gets the info object describing the current state of this control and its
        //     elements.
        //
        // Returns:
        //     A DevExpress.XtraEditors.ViewInfo.TouchCalendarViewInfo object describing
        //     the current state of this control and its elements.
        ViewInfo.TouchCalendarViewInfo CalendarViewInfo { get; }
        //
        // Summary:
        //     Gets the window that is displayed by the touch calendar control if it is
        //     used in a data editor's drop-down window.
        //
        // Returns:
        //     A System.Windows.Forms.Form object representing the window that is displayed
        //     by the touch calendar control if it is used in a data editor's drop-down
        //     window.
        Form OwnerForm { get; }

        // Summary:
        //     Gets or sets the size of the TouchCalendarControl.
        //
        // Returns:
        //     A System.Drawing.Size structure that specifies the size of TouchCalendarControl.
        Size Size { get; set; }
        // Summary:
        //     Gets the look and feel applied to the touch calendar control.
        //
        // Returns:
        //     A DevExpress.LookAndFeel.UserLookAndFeel object that specifies the look and
        //     feel applied to the touch calendar control.
        DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        //
        // Summary:
        //     Invalidates the entire control.
        void Invalidate();
    }
}
