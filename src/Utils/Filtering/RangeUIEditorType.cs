/*
 * Editor choices for a range filter: default, range, text or spin.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum RangeUIEditorType
	{
		Default,
		Range,
		Text,
		Spin
	}
}
