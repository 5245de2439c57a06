/*
 * Single-method contract that pastes the given IClipboardData.
 */
using System.Runtime.InteropServices;
namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IClipboardPasteManager {
        void Paste(IClipboardData data);
    }
}
