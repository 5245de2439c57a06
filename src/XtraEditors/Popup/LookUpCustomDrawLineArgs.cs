/*
 * Describes a thin line to be custom drawn in the lookup popup. It is either a vertical column
 * separator at a header's edge, spanning the grid height, or a horizontal line across the top of
 * the size bar. The size-bar constructor leaves header null, so Column returns null for those
 * lines.
 */
using System.Drawing;
using DevExpress.Utils;
using System.Runtime.InteropServices;
using DevExpress.Utils.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup {
    [ComVisible(true)]
    public class LookUpCustomDrawLineArgs : LookUpCustomDrawArgs {
        Rectangle bounds; LookUpColumnHeaderObjectInfoArgs header;
        public LookUpCustomDrawLineArgs(GraphicsCache cache, LookUpColumnHeaderObjectInfoArgs header, Rectangle grid, int thin = 1) : base(cache) {
            this.Appearance = new FrozenAppearance();
            this.header = header;
            // Left to right, the line sits just inside the header's right edge: Right 140 with
            // thin 1 gives X 139. Right to left, it starts at X 140.
            this.bounds = new Rectangle(header.Bounds.Right + (header.RightToLeft ? 0 : -thin), grid.Top, thin, grid.Height);
        }
        public LookUpCustomDrawLineArgs(GraphicsCache cache, Rectangle sizeBar, int thin = 1) : base(cache) {
            this.Appearance = new FrozenAppearance();
            this.IsSizeBarLine = true;
            // Height is thin and width spans the full size bar.
            this.bounds = new Rectangle(sizeBar.Left, sizeBar.Top, sizeBar.Width, thin);
        }
        public override Rectangle Bounds { get { return bounds; } }

        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public LookUpColumnHeaderObjectInfoArgs Header { get { return header; } }

        public LookUpColumnInfo Column { get { return header == null ? null : header.Column; } }

        public bool IsSizeBarLine { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }
}
