/*
 * Wraps a general context-button tooltip argument together with the accordion element it belongs
 * to. Item, value and text are read straight through to the wrapped argument, so setting Text here
 * changes the wrapped object itself.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class AccordionControlContextButtonToolTipEventArgs : EventArgs
    {
        ContextButtonToolTipEventArgs contextToolTipArgs;
        AccordionControlElement element;

        public AccordionControlContextButtonToolTipEventArgs(AccordionControlElement element, ContextButtonToolTipEventArgs contextToolTipArgs)
        {
            this.element = element;
            this.contextToolTipArgs = contextToolTipArgs;
        }

        public AccordionControlElement Element { get { return element; } }

        public ContextItem ContextItem { get { return contextToolTipArgs.Item; } }

        public object Value { get { return contextToolTipArgs.Value; } }

        public string Text
        {
            get { return contextToolTipArgs.Text; }
            set { contextToolTipArgs.Text = value; }
        }

        /// <summary>
        /// Returns the same wrapped instance, so it carries whatever Text a handler assigned
        /// through this argument.
        /// </summary>
        internal ContextButtonToolTipEventArgs GetToolTipArgs()
        {
            return contextToolTipArgs;
        }
    }
}
