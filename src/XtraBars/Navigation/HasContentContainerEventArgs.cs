/*
 * Holds event argument types that carry a single accordion element. HasContentContainerEventArgs
 * lets a handler answer whether an element has a content container, and the answer starts as
 * false. AccordionControlElementEventArgs is the common base for the element-only arguments, and
 * ElementClickEventArgs adds a Handled flag that starts false.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]
    public class HasContentContainerEventArgs : EventArgs
    {
        AccordionControlElement element;
        bool hasContentContainer;

        public HasContentContainerEventArgs(AccordionControlElement element)
        {
            this.element = element;
            hasContentContainer = false;
        }

        public AccordionControlElement Element { get { return element; } }

        public bool HasContentContainer
        {
            get { return hasContentContainer; }
            set { hasContentContainer = value; }
        }
    }

    [ComVisible(true)]
    public class AccordionControlElementEventArgs : EventArgs
    {
        AccordionControlElement element;

        public AccordionControlElementEventArgs(AccordionControlElement element) { this.element = element; }

        public AccordionControlElement Element { get { return element; } }
    }

    [ComVisible(true)]
    public class ElementClickEventArgs : AccordionControlElementEventArgs
    {
        bool handled = false;

        public ElementClickEventArgs(AccordionControlElement element) : base(element) { }

        public bool Handled { get { return handled; } set { handled = value; } }
    }


    /// <summary>
    /// The following three types add nothing to the base and differ from it only by type.
    /// </summary>
    [ComVisible(true)]
    public class SelectedElementChangedEventArgs : AccordionControlElementEventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) : base(element) { }
    }

    [ComVisible(true)]
    public class ActiveGroupChangedEventArgs : AccordionControlElementEventArgs
    {
        public ActiveGroupChangedEventArgs(AccordionControlElement element) : base(element) { }
    }

    [ComVisible(true)]
    public class ItemContentContainerHiddenEventArgs : AccordionControlElementEventArgs
    {
        public ItemContentContainerHiddenEventArgs(AccordionControlElement element) : base(element) { }
    }
}
