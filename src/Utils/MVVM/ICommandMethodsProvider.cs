/*
 * Lists command methods as reflection MethodInfo objects, and is hidden from the property grid and
 * code completion.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DevExpress.Utils.MVVM {
    [ComVisible(true)]
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public interface ICommandMethodsProvider {
        MethodInfo[] GetCommandMethods();
    }
}
