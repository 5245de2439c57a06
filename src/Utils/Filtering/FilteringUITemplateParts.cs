/*
 * Names the parts of a filtering template, such as value fields and labels, the track bar, the
 * search control, and the more and fewer buttons.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum FilteringUITemplateParts
	{
		Value,
		FromValue,
		ToValue,
		FromLabel,
		ToLabel,
		TrackBar,
		Values,
		ValuesLabel,
		SearchControl,
		FewerButton,
		MoreButton
	}
}
