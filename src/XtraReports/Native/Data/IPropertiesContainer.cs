/*
 * Receives an array of custom PropertyDescriptor objects through its one setter method.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DevExpress.XtraReports.Native.Data {
    [ComVisible(true)]
    public interface IPropertiesContainer {
        void SetCustomProperties(PropertyDescriptor[] customProperties);
    }
}
