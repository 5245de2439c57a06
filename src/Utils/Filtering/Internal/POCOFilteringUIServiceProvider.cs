/*
 * Supplies the filtering UI service provider with a POCO view-model factory, creating a new
 * factory instance each time one is requested.
 */
namespace DevExpress.Utils.Filtering.Internal {
    using DevExpress.Utils.MVVM;

    [System.Runtime.InteropServices.ComVisible(true)]
    public class POCOFilteringUIServiceProvider : FilteringUIServiceProvider {
        protected override IViewModelFactory GetViewModelFactory() {
            return new POCOViewModelFactory();
        }
    }
}
