/*
 * Wraps one editor button. It exposes the button's index, lets callers set its visibility, and
 * raises VisibleChanged when that visibility changes.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Controls;
using System;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.Repository {
    [ComVisible(true)]
    public interface IDefaultEditorButton {
        bool Visible { get; set; }
        EditorButton Button { get; }
        int Index { get; }
        event BaseOptionChangedEventHandler VisibleChanged;
    }
}
