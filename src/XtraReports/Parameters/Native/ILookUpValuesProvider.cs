/*
 * Supplies lookup value containers asynchronously after a parameter changes, reading editor values
 * through the given provider.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Parameters.Native {
    [ComVisible(true)]
    public interface ILookUpValuesProvider {
        Task<IEnumerable<ParameterLookUpValuesContainer>> GetLookUpValues(Parameter changedParameter, IParameterEditorValueProvider editorValueProvider);
    }
}
