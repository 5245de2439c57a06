/*
 * Lets a handler replace the text of an accordion element. It carries the starting text, the
 * element's view info and the element. Text is the only settable member, so it holds the last
 * value any handler assigned.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]  
    public class CustomElementTextEventArgs : EventArgs
    {
        AccordionElementBaseViewInfo elementInfo;
        AccordionControlElement element;
        string text;

        /// <summary>
        /// Takes the element from elementInfo, which therefore must not be null for this overload.
        /// </summary>
        public CustomElementTextEventArgs(string text, AccordionElementBaseViewInfo elementInfo)
            : this(text, elementInfo, elementInfo.Element)
        {
        }

        public CustomElementTextEventArgs(string text, AccordionElementBaseViewInfo elementInfo, AccordionControlElement element)
        {
            this.text = text;
            this.elementInfo = elementInfo;
            this.element = element;
        }

        public string Text { get { return text; } set { text = value; } }

        public AccordionElementBaseViewInfo ObjectInfo { get { return elementInfo; } }

        public AccordionControlElement Element { get { return element; } }
    }
}
