/*
 * Describes a pending expand or collapse of one element together with an
 * ExpandCollapseElementList. Because the list is exposed as the same instance passed to the
 * constructor, handlers can add further elements and states to it.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class ExpandStateChangingEventArgs : EventArgs
    {
        AccordionControlElement element;
        ExpandCollapseElementList elementsToExpandCollapse;

        public ExpandStateChangingEventArgs(AccordionControlElement element, ExpandCollapseElementList elementsToExpandCollapse)
        {
            this.element = element;
            this.elementsToExpandCollapse = elementsToExpandCollapse;
        }

        public AccordionControlElement Element { get { return element; } }

        /// <summary>
        /// Computed from the element's current Expanded value rather than stored: an expanded
        /// element reports Collapsed and a collapsed one reports Expanded, so it reads as the new
        /// state only before the switch happens.
        /// </summary>
        public AccordionElementState NewState
        {
            get
            {
                if (Element.Expanded) return AccordionElementState.Collapsed;
                return AccordionElementState.Expanded;
            }
        }

        public ExpandCollapseElementList ElementsToExpandCollapse { get { return elementsToExpandCollapse; } }
    }
}
