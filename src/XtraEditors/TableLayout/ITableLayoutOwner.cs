/*
 * A table layout owner exposes its row, column and span definitions and a table edit mode flag.
 * SelectedCells is returned as a List that callers can modify. SelectedChanged and SplitterDrop
 * events notify listeners.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace DevExpress.XtraEditors.TableLayout {
    [ComVisible(true)]
    public interface ITableLayoutOwner {
        TableRowDefinitionCollection Rows { get; }
        TableColumnDefinitionCollection Columns { get; }
        TableSpanCollection Spans { get; }
        List<TableCell> SelectedCells { get; }
        bool IsTableEditMode { get; set; }
        event EventHandler SelectedChanged;
        event EventHandler SplitterDrop;
    }
}
