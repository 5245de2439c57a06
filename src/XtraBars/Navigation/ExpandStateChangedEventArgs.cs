/*
 * Carries only the element whose expand state the event concerns, through the
 * AccordionControlElementEventArgs base, and adds no members.
 */
using DevExpress.Utils;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;


namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class ExpandStateChangedEventArgs : AccordionControlElementEventArgs
    {
        public ExpandStateChangedEventArgs(AccordionControlElement element) : base(element) { }
    }
}
