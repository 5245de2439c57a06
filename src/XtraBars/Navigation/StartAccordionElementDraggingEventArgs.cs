/*
 * Carries the element to be dragged and lets a handler supply a drag image or cancel the drag.
 * DragImage starts null and Cancel starts false, so both keep those values unless a handler
 * changes them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]
    public class StartAccordionElementDraggingEventArgs : EventArgs
    {
        AccordionControlElement element;
        Image dragImage;
        bool cancel;

        public StartAccordionElementDraggingEventArgs(AccordionControlElement element)
        {
            this.dragImage = null;
            this.cancel = false;
            this.element = element;
        }
        public AccordionControlElement Element { get { return element; } }

        public Image DragImage
        {
            get { return dragImage; }
            set { dragImage = value; }
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
