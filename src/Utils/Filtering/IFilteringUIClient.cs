/*
 * Exposes a filtering view model provider, and EnsureProviderInitialized reports its outcome as a
 * bool.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;
	using DevExpress.Utils.Filtering.Internal;

   [ComVisible(true)]
	public interface IFilteringUIClient
	{
		bool EnsureProviderInitialized();
		IEndUserFilteringViewModelProvider Provider { get; }
	}
}
