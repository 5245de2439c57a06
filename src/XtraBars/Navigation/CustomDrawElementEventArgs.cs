/*
 * Event argument for custom-drawing one accordion element. It exposes the element, its view info,
 * the graphics cache and the element's paint appearance. Its Draw methods let a handler paint
 * standard parts by calling the painter with the same cache and view info. Handled is a plain flag
 * that starts false.
 */
using DevExpress.Utils;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Navigation;

namespace DevExpress.XtraBars.Navigation
{
    [ComVisible(true)]
    public class CustomDrawElementEventArgs : EventArgs
    {
        bool handled = false;
        AccordionElementBaseViewInfo elementInfo;
        GraphicsCache cache;
        AccordionControlPainter painter;
        AccordionControlElement element;

        /// <summary>
        /// Takes the element from the view info, so elementInfo must not be null for this overload.
        /// </summary>
        public CustomDrawElementEventArgs(GraphicsCache cache, AccordionElementBaseViewInfo elementInfo, AccordionControlPainter painter)
            : this(cache, elementInfo, elementInfo.Element, painter)
        {
        }

        public CustomDrawElementEventArgs(GraphicsCache cache, AccordionElementBaseViewInfo elementInfo, AccordionControlElement element, AccordionControlPainter painter)
        {
            this.cache = cache;
            this.elementInfo = elementInfo;
            this.painter = painter;
            this.element = element;
        }
        internal AccordionControlPainter Painter { get { return painter; } }
        public AccordionElementBaseViewInfo ObjectInfo { get { return elementInfo; } }

        public AccordionControlElement Element { get { return element; } }

        /// <summary>
        /// Read from the view info's PaintAppearance on every access rather than stored in the
        /// argument.
        /// </summary>
        public virtual AppearanceObject Appearance { get { return elementInfo.PaintAppearance; } }

        public virtual bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

        /// <summary>
        /// Each read first reports the access to PaintApiTrace.CriticalWhenDirectX and then returns
        /// the cache's Graphics; Cache returns the cache without that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Graphics Graphics { get {
            DevExpress.Utils.Internal.PaintApiTrace.CriticalWhenDirectX("CustomDrawElementEventArgs.Graphics", null);
            return cache.Graphics; } 
        }

        public virtual GraphicsCache Cache { get { return cache; } }

        /// <summary>
        /// Each Draw method passes this argument's cache and view info to the painter, so a handler
        /// can combine default parts with its own drawing.
        /// </summary>
        public void DrawHeaderBackground()
        {
            Painter.DrawHeaderBackground(Cache, ObjectInfo);
        }

        public void DrawExpandCollapseButton()
        {
            Painter.DrawExpandCollapseButton(Cache, ObjectInfo);
        }

        public void DrawImage()
        {
            Painter.DrawImage(Cache, ObjectInfo);
        }

        public void DrawContextButtons()
        {
            Painter.DrawContextButtons(Cache, ObjectInfo);
        }

        public void DrawText()
        {
            Painter.DrawText(Cache, ObjectInfo);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DrawElementSelection()
        {
        }
    }
}
