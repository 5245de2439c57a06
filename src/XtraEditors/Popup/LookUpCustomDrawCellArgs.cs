/*
 * Supplies the data for custom drawing of one cell in a lookup popup. The cell rectangle takes its
 * horizontal extent from the column header and its vertical extent from the row, and
 * SetContentMargin can shrink an inner content rectangle inside it. The image is read lazily from
 * the row's record images, keyed by the column's field name. The image rectangle is computed once
 * from that image and the content area, then cached. SetContentMargin should therefore run before
 * CellImageRect is first read, because the cached rectangle is never recomputed.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using System.Runtime.InteropServices;
using DevExpress.Utils.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup {
    [ComVisible(true)]
    public class LookUpCustomDrawCellArgs : LookUpCustomDrawArgs {
        LookUpRowInfo rowInfo;
        LookUpColumnHeaderObjectInfoArgs header;
        Rectangle bounds, content;

        internal LookUpCustomDrawCellArgs(GraphicsCache cache, LookUpRowInfo rowInfo, LookUpColumnHeaderObjectInfoArgs header) : base(cache) {
            this.Appearance = new FrozenAppearance();
            this.rowInfo = rowInfo;
            this.header = header;
            // Example: a header at Left 40 with Width 100 and a row at Top 60 with Height 20 give
            // a cell of (40, 60, 100, 20).
            this.bounds = new Rectangle(header.Bounds.Left, rowInfo.Bounds.Top,
                header.Bounds.Width, rowInfo.Bounds.Height);
            // Content equals the whole cell until SetContentMargin shrinks it.
            this.content = this.bounds;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public LookUpRowInfo RowInfo { get { return rowInfo; } }

        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(false)]
        public LookUpColumnHeaderObjectInfoArgs Header { get { return header; } }

        #region API
        public override Rectangle Bounds { get { return bounds; } }
        public Rectangle Content { get { return content; } }

        public int RowIndex { get { return rowInfo.RowIndex; } }
        public object Row { get { return rowInfo.GetRow(); } }
        public LookUpColumnInfo Column { get { return header.Column; } }
        internal void SetContentMargin(Padding contentMargin) {
            // Horizontal is Left plus Right. Example: margin (2, 3, 4, 5) on (40, 60, 100, 20)
            // gives (42, 63, 94, 12).
            this.content = new Rectangle(bounds.Left + contentMargin.Left, bounds.Top + contentMargin.Top,
                bounds.Width - contentMargin.Horizontal, bounds.Height - contentMargin.Vertical);
        }

        public AppearanceObject Appearance { get; private set; }
        public bool IsRowSelected { get; internal set; }
        public bool IsSearchColumn { get; internal set; }
        public bool IsImageCell { get { return header.Column.IsImageColumn; } }
        public string DisplayText { get; set; }
        Image img;
        public Image Image {
            get {
                // The lookup runs only while no image is set. If the field name has no entry, img
                // stays null and the lookup repeats on every read.
                if(this.img == null) this.rowInfo.RecordImages.TryGetValue(header.Column.FieldName, out this.img);
                return this.img;
            }
            set { this.img = value; }
        }
        Rectangle? cellImageRect;
        public Rectangle CellImageRect {
            get {
                if (!cellImageRect.HasValue) {
                    if (this.Image == null) this.cellImageRect = Rectangle.Empty;
                    else {
                        // Each dimension is clamped separately, not scaled: a 32x32 image in 94x12
                        // content becomes 32x12.
                        var imgSize = new Size(Math.Min(content.Width, this.Image.Size.Width),
                            Math.Min(content.Height, this.Image.Size.Height));
                        var align = this.header.Column.Alignment;
                        var contAlign = ContentAlignment.MiddleCenter;
                        // Near maps to MiddleLeft and Far to MiddleRight; any other alignment
                        // keeps MiddleCenter.
                        if(align == HorzAlignment.Near) contAlign = ContentAlignment.MiddleLeft;
                        if(align == HorzAlignment.Far) contAlign = ContentAlignment.MiddleRight;
                        this.cellImageRect = PlacementHelper.Arrange(imgSize, content, contAlign);
                    }
                }
                return cellImageRect.Value;
            }
        }
        #endregion API
    }
}
