/*
 * Wraps a group as an untyped, settable object.
 */
namespace DevExpress.Utils.Filtering
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IEditorGeneratorGroupWrapper
    {
        object Group { get; set; }
    }
}
