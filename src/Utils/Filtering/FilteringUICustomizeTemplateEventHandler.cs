/*
 * Sender-and-args event signature that carries FilteringUICustomizeTemplateEventArgs.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public delegate void FilteringUICustomizeTemplateEventHandler(object sender, FilteringUICustomizeTemplateEventArgs e);
}
