/*
 * Drag contract. CanDrag tests a point, and BeginDrag, Drag and EndDrag each receive
 * DragInfoEventArgs. The implementer stores a settable previous position and IsDrag flag.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ViewInfo {
    [ComVisible(true)]
    public interface IDragInfo {
        void BeginDrag(DragInfoEventArgs e);
        void EndDrag(DragInfoEventArgs e);
        void Drag(DragInfoEventArgs e);
        Point PreviousPosition { get; set; }
        bool CanDrag(Point p);
        bool IsDrag { get; set; }
    }
}
