/*
 * Creates a bitmap of the requested size and runs a drawing callback for it, either through the
 * DirectX provider passed to the constructor or through a GraphicsCache wrapped around the new
 * bitmap's Graphics.
 */
using System;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.DirectXPaint;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Navigation {
    class AccordionControlBitmapCreator {
        DirectXProvider provider;
        public AccordionControlBitmapCreator(DirectXProvider provider) {
            this.provider = provider;
        }
        public virtual Bitmap Create(Size sz, Point offset, Action<GraphicsCache> render) {
            // The bitmap outlives the using block: the Graphics and the cache are disposed before
            // it is returned.
            Bitmap bm = new Bitmap(sz.Width, sz.Height);
            using(Graphics gr = Graphics.FromImage(bm))
            using(GraphicsCache cache = new GraphicsCache(gr)) {
                // With a DirectX provider and painter, drawing is handed to it. Otherwise the callback draws
                // through a cache over this bitmap.
                if(provider != null) {
                    // CheckDirectXPaint runs before DirectXPaint is read, so the null test below
                    // sees the painter state that the check leaves.
                    provider.CheckDirectXPaint();
                    if(provider.DirectXPaint != null) {
                        provider.DirectXPaint.DrawToBitmap(sz, offset, render);
                    } else
                        render(cache);
                } else
                    render(cache);
            }
            return bm;
        }
    }
}
