using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository
{
    // Summary:
    //     Provides methods called when the appearance of calendar repository components
    //     is changed.
    [ComVisible(true)]
    public interface ICalendarAppearancesOwner
    {
        //
        // Summary:
        //     Raised when a calendar repository item's appearance is changed or one of
        //     the items is changed.
        void OnAppearanceChanged();

        // Summary:
        //     Gets a value indicating whether repository items are being initialized.
        //
        // Returns:
        //     true, if repository items are being initialized; otherwise, false.
        bool IsLoading { get; }
    }
}
