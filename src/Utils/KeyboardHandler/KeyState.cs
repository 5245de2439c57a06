/*
 * Each value is a distinct bit, so Shift combined with Ctrl gives 0x000C.
 */
namespace DevExpress.Utils.KeyboardHandler {
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum KeyState {
        ShiftKey = 0x0004,
        CtrlKey = 0x0008,
        AltKey = 0x0020
    }
}
