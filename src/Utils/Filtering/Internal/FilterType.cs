/*
 * Filter kind: default, value or text, with Default at zero.
 */
namespace DevExpress.Utils.Filtering.Internal
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum FilterType
    {
        Default,
        Value,
        Text
    }
}
