/*
 * Declares the handler signature for events that pass RatingToolTipEventArgs.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public delegate void RatingToolTipEventHandler(object sender, RatingToolTipEventArgs e);
}
