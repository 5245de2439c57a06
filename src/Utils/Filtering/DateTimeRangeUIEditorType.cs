/*
 * Editor choices for a date range filter: default, picker, range or calendar.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum DateTimeRangeUIEditorType
	{
		Default,
		Picker,
		Range,
		Calendar
	}
}
