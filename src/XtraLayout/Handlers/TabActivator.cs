/*
 * Selects a tab page of a TabbedGroup after a delay, but only if the mouse is still over that tab
 * when a 500 ms timer first ticks. The tick always ends by disposing the activator, so it runs
 * once. Dispose releases the timer, drops the group and sets Done, which tells callers that the
 * activator has finished.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.HitInfo;
using System.Windows.Forms;
using System.Drawing;

namespace DevExpress.XtraLayout.Handlers {
    public class TabActivator : IDisposable {
        private Timer timer; 
        private int hotTabIndexCore;
        private TabbedGroup tgCore;
        private bool doneCore = false;
        public TabActivator(int hotTabIndex, TabbedGroup tg)
        {
            hotTabIndexCore = hotTabIndex;            
            tgCore = tg;
            timer = new Timer();
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
            Done = false;
        }

        void timer_Tick(object sender, EventArgs e)
        { 		    
            Point mouseLoc = this.tgCore.Owner.Control.PointToClient(Cursor.Position);
            // Cursor.Position is in screen coordinates, so it is first converted to the layout
            // control's client space before the hit test on the root group.
            BaseLayoutItemHitInfo hitInfo = this.tgCore.Owner.RootGroup.CalcHitInfo(mouseLoc, false);
            if (hitInfo.TabPageIndex == hotTabIndexCore)
                tgCore.SelectedTabPageIndex = hotTabIndexCore;
            Dispose();
        }
        public void Dispose()
        {
            timer.Dispose();
            tgCore = null;
            Done = true;
        }
        public bool Done { 
            get { return doneCore; }
            set { doneCore = value; }
        }
        public int HotIndex 
        {
            get { return hotTabIndexCore; }
        }
    }
}
