/*
 * Exposes the IFilterCriteriaBindingTarget that the object's filter criteria bind to.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IFilterCriteriaBindingAware
	{
		IFilterCriteriaBindingTarget BindingTarget { get; }
	}
}
