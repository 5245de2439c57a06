/*
 * Converts data to strings and back by type name; each direction has a matching Can check, and
 * every method takes an extension provider argument.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraReports.Native {
  [ComVisible(true)]
  public interface IDataSerializer {
    bool CanSerialize(object data, object extensionProvider);
    string Serialize(object data, object extensionProvider);
    bool CanDeserialize(string value, string typeName, object extensionProvider);
    object Deserialize(string value, string typeName, object extensionProvider);
  }
}
