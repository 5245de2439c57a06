/*
 * Ties together a Control, its ElementBindingInfo and an untyped Item object, and all three are
 * settable.
 */
namespace DevExpress.Utils.Filtering
{
	using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true)]
    public interface IEditorGeneratorItemWrapper
	{
		Control Control { get; set; }
		ElementBindingInfo Info { get; set; }
		object Item { get; set; }
	}
}
