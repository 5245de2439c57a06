/*
 * Glyphs drawn over a dashboard layout control during drag operations. SimpleGlyph fills its
 * bounds with one color. DropPlaceGlyph can instead paint separate hint rectangles. DraggingGlyph
 * draws nothing and only carries a target item.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Controlling;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Resizing;
using DevExpress.XtraLayout.Dragging;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraDashboardLayout {
    public class DashboardLayoutControlDragFrameWindow : DragFrameWindow {
        public DashboardLayoutControlDragFrameWindow(ILayoutControl control) : base(control) {
        }
    }
    public class SimpleGlyph : Glyph {
        public Color BrushColor { get; set; }
        public SimpleGlyph(DashboardLayoutControl layoutControl)
            : base(layoutControl) {
        }
        public override void Paint(GraphicsCache graphicsCache) {
            graphicsCache.FillRectangle(BrushColor, Bounds);
        }
    }
    public class DropPlaceGlyph : SimpleGlyph {
        Rectangle dragHintRect;
        Rectangle[] dragHints;
        bool showExpandTypeZones;
        Color transparentBrushColor;
        public DropPlaceGlyph(DashboardLayoutControl layoutControl, 
            Color solidBrushColor, Color transparentBrushColor
            , Rectangle dragHintRect, Rectangle[] dragHints, bool showExpandTypeZones, bool isSingle)
            : base(layoutControl) {
                // A single drop place uses the transparent color as given; otherwise the solid
                // color's alpha is forced to 200 of 255, so opaque red becomes a partly
                // see-through red.
                this.BrushColor = isSingle ? transparentBrushColor : Color.FromArgb(200, solidBrushColor);                
                this.dragHints = dragHints;
                this.transparentBrushColor = transparentBrushColor;
                this.dragHintRect = dragHintRect;
                this.showExpandTypeZones = showExpandTypeZones;
        }
        public override void Paint(GraphicsCache graphicsCache) {
            // Hints are filled first and dragHintRect last, so the main hint stays on top where
            // they overlap; without zones only Bounds is filled.
            if (showExpandTypeZones) {
                // With no hint array, only dragHintRect is painted.
                if (dragHints != null) {
                    foreach (var item in dragHints) {
                        graphicsCache.FillRectangle(graphicsCache.GetSolidBrush(this.transparentBrushColor), item);
                    }
                }
                graphicsCache.FillRectangle(BrushColor, dragHintRect);
            } else {
                base.Paint(graphicsCache);
            }
        }
    }
    public class DraggingGlyph : Glyph {
        public DevExpress.XtraLayout.BaseLayoutItem TargetItem { get; set; }
        public DraggingGlyph(DashboardLayoutControl layoutControl) : base(layoutControl) { }
        /// <summary>
        /// Paints nothing; the glyph only holds TargetItem.
        /// </summary>
        public override void Paint(GraphicsCache graphicsCache) {
        }
    }
}
