/*
 * Whether one value or several may be selected, with Default at zero.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum ValueSelectionMode
	{
		Default,
		Single,
		Multiple
	}
}
