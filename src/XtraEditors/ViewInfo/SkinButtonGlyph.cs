/*
 * Eleven button glyph kinds, valued from Right (0) to Undo (10).
 */
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public enum SkinButtonGlyph { Right, Left, Down, Up, Elipsis, Delete, Ok, Plus, Minus, Redo, Undo }
}
