 /*
  * Element-and-state list whose extra Add and Insert overloads take an element and a target state,
  * build the QueryExpandStateElement themselves and silently skip a null element. The inherited
  * List methods that take a QueryExpandStateElement stay callable and make no such check.
  */
 using System.Collections.Generic;
using DevExpress.XtraBars.Navigation;
using System.Runtime.InteropServices;


namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]
    public class ExpandCollapseElementList : List<QueryExpandStateElement>
    {
        public new void Add(AccordionControlElement element, AccordionElementState newState)
        {
            if (element == null) return;
            base.Add(new QueryExpandStateElement(element, newState));
        }

        public new void Insert(int index, AccordionControlElement element,AccordionElementState newState)
        {
            if (element == null) return;
            base.Insert(index, new QueryExpandStateElement(element, newState));
        }
    }
}
