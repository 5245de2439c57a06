/*
 * Collects fields from a filtering view model. The type argument is optional, and its null default
 * is compiled into each caller.
 */
namespace DevExpress.Utils.Filtering
{
    using System;
	using System.Resources;
	using System.Runtime.InteropServices;
	
    [ComVisible(true)]
    public interface IFilteringUIProvider
    {
        void RetrieveFields(
            object filteringViewModel, 
            Type filteringViewModelType = null);
    }
}
