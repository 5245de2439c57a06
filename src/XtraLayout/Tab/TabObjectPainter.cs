/*
 * Lets a tabbed group's LayoutTab be used as an ObjectPainter. TabObjectInfo builds a LayoutTab
 * for its group, and the painter forwards client-area and draw requests to that tab.
 */
using System;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraLayout.Tab {
    public class TabObjectInfo : ObjectInfoArgs {
        LayoutTab tab;
        public TabObjectInfo(TabbedGroup group) {
            tab = new LayoutTab(group);
        }
        public LayoutTab Tab { get { return tab; } }
    }
    public class TabObjectPainter : ObjectPainter {
        public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) {
            if(e == null) throw new NullReferenceException("error in parameters");
            // Arguments that are not a TabObjectInfo leave info null, and the next line then
            // throws NullReferenceException.
            TabObjectInfo info = e as TabObjectInfo;
            return info.Tab.CalcPageClient(e.Bounds);
        }
        public override void DrawObject(ObjectInfoArgs e) {
            if(e == null) throw new NullReferenceException("e is null");
            TabObjectInfo info = e as TabObjectInfo;
            // Drawing is limited by the cache's paint clip rectangle, not by e.Bounds.
            info.Tab.Draw(new DXPaintEventArgs(e.Cache, e.Cache.PaintArgs.ClipRectangle));
        }
    }
}
