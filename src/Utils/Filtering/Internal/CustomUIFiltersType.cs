/*
 * Data kinds for custom filters: numeric, date-time, text, boolean and enum.
 */
namespace DevExpress.Utils.Filtering.Internal
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum CustomUIFiltersType
	{
		Numeric,
		DateTime,
		Text,
		Boolean,
		Enum
	}
}
