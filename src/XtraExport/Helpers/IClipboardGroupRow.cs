/*
 * Covariant in TRow. It adds selected rows of type TRow, the grouped column's field name, and a
 * check for whether this is a tree-list group row.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid;

namespace DevExpress.XtraExport.Helpers {
    [ComVisible(true)]
    public interface IClipboardGroupRow<out TRow> : IGroupRow<TRow>, IRowBase where TRow : IRowBase {
        IEnumerable<TRow> GetSelectedRows();
        string GetGroupedColumnFieldName();
        bool IsTreeListGroupRow();
    }
}
