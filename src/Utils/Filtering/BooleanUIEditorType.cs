/*
 * Editor choices for a boolean filter value, with Default as zero.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	[ComVisible(true)]
	public enum BooleanUIEditorType 
    {
        Default,
		Check,
        Toggle,
		List,
		DropDown
	}
}
