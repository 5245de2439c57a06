/*
 * Exposes a dictionary of extensions, mapping string keys to string values.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DevExpress.XtraReports.Native {
 [ComVisible(true)]
 public interface IExtensionsProvider {
  IDictionary<string, string> Extensions { get; }
 }
}
