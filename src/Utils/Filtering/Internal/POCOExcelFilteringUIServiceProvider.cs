/*
 * Supplies two filtering UI service providers with a factory that builds view models through
 * POCOTypesFactory. Each provider overrides only GetViewModelFactory and returns a new factory on
 * every call. The factory itself holds no state.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.Utils.MVVM.Internal;
using System.Reflection.Emit;
using DevExpress.Utils.Filtering;
using DevExpress.Utils.Filtering.Internal;

namespace DevExpress.Utils.Filtering.Internal {
    [System.Runtime.InteropServices.ComVisible(true)]
    public class POCOExcelFilteringUIServiceProvider : ExcelFilteringUIServiceProvider {
        protected override IViewModelFactory GetViewModelFactory() {
            return new POCOViewModelFactory();
        }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public class POCODataClientFilteringUIServiceProvider : DataClientFilteringUIServiceProvider {
        protected override IViewModelFactory GetViewModelFactory() {
            return new POCOViewModelFactory();
        }
    }
    internal sealed class POCOViewModelFactory : IViewModelFactory {
        public object Create(Type viewModelType, IViewModelBuilder builder) {
            // The builder's type-name modifier and its ForceBindableProperty and
            // BuildBindablePropertyAttributes methods are passed on as delegates, so
            // POCOTypesFactory calls back into the builder while it creates the view model.
            return POCOTypesFactory.Create(viewModelType,
                builder.TypeNameModifier,
                p => builder.ForceBindableProperty(p),
                (p, pb) => builder.BuildBindablePropertyAttributes(p, pb),
                true);
        }
    }
}
