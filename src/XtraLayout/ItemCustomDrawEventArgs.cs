/*
 * Event arguments for custom-drawing a layout item, carrying the item, its view info, a graphics
 * cache and the target bounds. A handler either paints the item itself and sets Handled, or calls
 * DefaultDraw. DefaultDraw runs the built-in painter given through SetDefaultDraw at most once and
 * marks the event as handled.
 */
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.XtraLayout.ViewInfo;

namespace DevExpress.XtraLayout {
    public class ItemCustomDrawEventArgs : EventArgs {
        GraphicsCache cache;
        Rectangle bounds;
        bool handled;
        MethodInvoker defaultDraw;
        BaseLayoutItem item;
        BaseLayoutItemViewInfo viewInfo;

        public ItemCustomDrawEventArgs(BaseLayoutItem item, BaseLayoutItemViewInfo vi, GraphicsCache cache, Rectangle bounds) {
            this.cache = cache;
            this.handled = false;
            this.viewInfo = vi;
            this.bounds = bounds;
            this.item = item;
        }

        /// <summary>
        /// Until this is called, DefaultDraw does nothing.
        /// </summary>
        internal void SetDefaultDraw(MethodInvoker defaultDraw) {
            this.defaultDraw = defaultDraw;
        }
        
        public BaseLayoutItem Item { get { return item; } }

        public BaseLayoutItemViewInfo ViewInfo { get { return viewInfo; } }

        public Rectangle Bounds { get { return bounds; } }

        public bool Handled { get { return handled; } set { handled = value; } }

        public void DefaultDraw() {
            // Example: a second call finds Handled already true and skips painting. If a handler
            // sets Handled first, DefaultDraw never paints.
            if(defaultDraw != null && !Handled) {
                Handled = true;
                defaultDraw();
            }
        }

        public GraphicsCache Cache { get { return cache; } }

        /// <summary>
        /// Reads through Cache, so a null cache makes this property throw.
        /// </summary>
        public Graphics Graphics { get { return Cache.Graphics; } }
    }
}
