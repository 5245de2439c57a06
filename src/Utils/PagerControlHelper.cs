/*
 * Moves a pager's navigation client to a page index clamped into the valid page range, doing
 * nothing when the pager or its client is null.
 */
namespace DevExpress.Utils {
    using System;

    [System.Runtime.InteropServices.ComVisible(true)]
    public static class PagerControlHelper {
        public static void SetCurrentPage(IPagerControl pager, int index) {
            if(pager == null || pager.PageNavigationClient == null) return;
            // Example: PageCount 5, index 9 gives 4 and index -2 gives 0; with PageCount 0, Max
            // makes the result 0.
            pager.PageNavigationClient.CurrentPage = Math.Max(0, Math.Min(pager.PageNavigationClient.PageCount - 1, index));
        }
    }
}
