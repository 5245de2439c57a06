/*
 * Either no display format or a custom one. None is zero.
 */
namespace DevExpress.Utils.Filtering.Internal
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum DisplayFormat
	{
		None,
		Custom
	}
}
