/*
 * Turns a key-data value into a long hash value.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Utils.KeyboardHandler {
    [ComVisible(true)]
    public interface IKeyHashProvider {
        long CreateHash(long keyData);
    }
}
