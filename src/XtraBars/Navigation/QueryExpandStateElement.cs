/*
 * Pairs an element with the expand state requested for it; both are set in the constructor and are
 * read-only afterwards, and ExpandCollapseElementList builds these in its Add and Insert
 * overloads.
 */
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class QueryExpandStateElement
    {
        AccordionControlElement element;
        AccordionElementState newState;

        public QueryExpandStateElement(AccordionControlElement element, AccordionElementState newState)
        {
            this.element = element;
            this.newState = newState;
        }

        public AccordionControlElement Element { get { return element; } }

        public AccordionElementState NewState { get { return newState; } }
    }
}
