/*
 * Exposes two protected steps of RegistryXtraSerializer, so a caller can first read an object's
 * stored property collection for a registry path and application name, and then apply it
 * separately with layout options.
 */
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.XtraBars.Navigation {    
    class AccordionRegistryXtraSerializer : RegistryXtraSerializer {
        protected internal IXtraPropertyCollection DeserializePropertyCollection(object obj, string path, string appName) {
            return Deserialize(path, appName, XtraSerializer.CreateXtraObjectInfoArray(obj));
        }
        protected internal void DeserializeObjectCore(object obj, IXtraPropertyCollection store, DevExpress.Utils.OptionsLayoutBase options) {
            DeserializeObject(obj, store, options);
        }
    }
}
