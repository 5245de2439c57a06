/*
 * Sender-and-args event signature that carries FilteringUIPrepareTemplateEventArgs.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void FilteringUIPrepareTemplateEventHandler(object sender, FilteringUIPrepareTemplateEventArgs e);
}
