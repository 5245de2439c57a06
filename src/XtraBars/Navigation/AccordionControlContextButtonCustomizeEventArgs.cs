/*
 * Carries an accordion element together with one of its context items, so a handler can adjust
 * that item for that element; both values are set in the constructor and are read-only afterwards.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;


namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]
    public class AccordionControlContextButtonCustomizeEventArgs : EventArgs
    {
        AccordionControlElement element;

        public AccordionControlContextButtonCustomizeEventArgs(AccordionControlElement element, ContextItem contextItem)
        {
            this.element = element;
            this.ContextItem = contextItem;
        }

        public ContextItem ContextItem { get; private set; }

        public AccordionControlElement Element { get { return element; } }
    }
}
