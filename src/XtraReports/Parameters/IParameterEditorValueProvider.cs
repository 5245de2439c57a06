/*
 * Gets the editor value object for the given parameter.
 */
using DevExpress.Data;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Parameters {
    [ComVisible(true)]
    public interface IParameterEditorValueProvider {
        object GetValue(IParameter parameterIdentity);
    }
}
