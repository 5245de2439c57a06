/*
 * Standard sender-and-args event signature that carries FilterCriteriaChangedEventArgs.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void FilterCriteriaChangedEventHandler(object sender, FilterCriteriaChangedEventArgs e);
}
