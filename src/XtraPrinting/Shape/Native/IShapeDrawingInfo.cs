/*
 * Read-only shape drawing settings: line width and dash style, integer angle, stretch flag, fill
 * color and fore color.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace DevExpress.XtraPrinting.Shape.Native {
    [ComVisible(true)]
    public interface IShapeDrawingInfo {
        float LineWidth { get; }
        DashStyle LineStyle { get; }
        int Angle { get; }
        bool Stretch { get; }
        Color FillColor { get; }
        Color ForeColor { get; }
    }

}
