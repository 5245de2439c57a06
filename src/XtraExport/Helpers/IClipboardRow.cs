/*
 * A clipboard row: cell values as objects, their types, and an integer indent.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IClipboardRow {
        object[] Cells { get; }
        Type[] GetCellTypes();
        int Indent { get; }
    }
}
