/*
 * Has only a Default member, so every value is Default unless another integer is cast in.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum GroupUIEditorType 
    {
        Default,
	}
}
