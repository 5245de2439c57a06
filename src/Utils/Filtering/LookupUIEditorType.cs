/*
 * Editor choices for a lookup filter: default, list, drop-down or token box.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum LookupUIEditorType
	{
		Default,
        List,
		DropDown,
		TokenBox
	}
}
