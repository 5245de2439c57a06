/*
 * Chooses whether a brick is exported to XAML as content or as child elements.
 */
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;

namespace DevExpress.XtraPrinting.XamlExport {
    [ComVisible(true)]
    public enum XamlBrickExportMode {
        Content,
        ChildElements
    }
}
