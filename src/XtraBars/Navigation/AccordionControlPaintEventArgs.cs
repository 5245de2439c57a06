/*
 * Paint event argument for the accordion that adds nothing of its own and passes the graphics
 * cache and WinForms paint arguments on to BasePaintEventArgs.
 */
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class AccordionControlPaintEventArgs : BasePaintEventArgs
    {
        public AccordionControlPaintEventArgs(GraphicsCache cache, PaintEventArgs e) : base(cache, e) { }
    }
}
