/*
 * Declares an internal provider that exposes a DxImageUri, and the COM-visible client a DxImageUri
 * accepts through SetClient. The client reports look-and-feel support, glyph-skinning support and
 * design mode, and receives a glyph-skinning value.
 */
using DevExpress.LookAndFeel;
using System.Runtime.InteropServices;
namespace DevExpress.Utils {
    using System.Windows.Forms;

    internal interface IDxImageUriProvider
    {
        DxImageUri ImageUri { get; }
    }
    [ComVisible(true)]
    public interface IDXImageUriClient {
        bool SupportsLookAndFeel { get; }
        bool SupportsGlyphSkinning { get; }
        UserLookAndFeel LookAndFeel { get; }
        void SetGlyphSkinningValue(bool value);
        bool IsDesignMode { get; }
    }
}
