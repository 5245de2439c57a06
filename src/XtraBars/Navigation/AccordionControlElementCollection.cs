/*
 * Holds the child elements of either an accordion control or a parent element, and keeps the
 * accordion's WinForms control tree and expand states in step with its contents. Every insert,
 * replace, remove and clear sets or clears the element's OwnerElements back-reference. It also
 * adds or removes the content container and header control of that element and all its descendants
 * on the owning accordion's Controls. It then notifies the container through
 * OnElementCollectionChanged. The owning accordion is found either directly or through the parent
 * element, so nested collections reach the same control, and Clone builds detached copies of a
 * whole subtree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Navigation
{
    [Editor("DevExpress.XtraBars.Navigation.Design.AccordionControlElementCollectionEditor, DevExpress.XtraBars.v18.1.Design", typeof(UITypeEditor))]
    [ComVisible(true)]
    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        public AccordionControlElementCollection() : base() { }

        /// <summary>
        /// Binds the collection to its owner at construction; the parameterless constructor leaves
        /// Container null, so control hosting and change notifications are skipped until
        /// SetContainer is called.
        /// </summary>
        public AccordionControlElementCollection(IElementCollectionContainer container)
        {
            SetContainer(container);
        }

        public IElementCollectionContainer Container { get; private set; }

        /// <summary>
        /// Null unless the container is the accordion itself, for example for a collection owned by
        /// an element, where Element is the one that resolves.
        /// </summary>
        public AccordionControl AccordionControl { get { return Container as AccordionControl; } }

        public AccordionControlElement Element { get { return Container as AccordionControlElement; } }

        /// <summary>
        /// Adds one element at a time through Add, so each goes through InsertItem and raises its
        /// own change notification.
        /// </summary>
        public virtual void AddRange(AccordionControlElement[] elements)
        {
            foreach (AccordionControlElement elem in elements)
            {
                Add(elem);
            }
        }

        /// <summary>
        /// Creates a default element, appends it through InsertItem so it gets an owner and hosted
        /// controls, and returns it for further setup.
        /// </summary>
        public virtual AccordionControlElement Add()
        {
            AccordionControlElement elem = new AccordionControlElement();
            Add(elem);
            return elem;
        }

        /// <summary>
        /// Linear search that returns the first element whose Name equals name by ordinal
        /// comparison, or null when none matches; a null name matches an element whose Name is
        /// null.
        /// </summary>
        public AccordionControlElement this[string name]
        {
            get
            {
                foreach (AccordionControlElement elem in Items)
                    if (string.Equals(name, elem.Name)) return elem;
                return null;
            }
        }


        /// <summary>
        /// Resolves the owning accordion directly when the container is the accordion, otherwise
        /// through the parent element's AccordionControl, so nested levels reach the top control;
        /// null when the collection is detached.
        /// </summary>
        internal AccordionControl GetAccordionControl()
        {
            if (AccordionControl != null) return AccordionControl;
            if (Element != null) return Element.AccordionControl;
            return null;
        }

        /// <summary>
        /// Puts the element's content container and header control on the accordion if they are not
        /// there yet and refreshes their visibility. It then recurses into the children so that a
        /// whole subtree inserted at once gets hosted. It does nothing when no accordion can be
        /// reached.
        /// </summary>
        void AddElementControls(AccordionControlElement elem)
        {
            AccordionControl ctrl = GetAccordionControl();
            if (ctrl == null) return;
            if (elem.ContentContainer != null && !ctrl.Controls.Contains(elem.ContentContainer))
                ctrl.Controls.Add(elem.ContentContainer);
            if (elem.HeaderControl != null && !ctrl.Controls.Contains(elem.HeaderControl))
                ctrl.Controls.Add(elem.HeaderControl);
            elem.CheckContentContainerVisible();
            elem.CheckHeaderControlVisible();
            foreach (AccordionControlElement item in elem.Elements)
            {
                AddElementControls(item);
            }
        }

        /// <summary>
        /// Mirror of AddElementControls that takes the element's controls and those of all its
        /// descendants off the accordion; no visibility refresh is done here.
        /// </summary>
        void RemoveElementControls(AccordionControlElement elem)
        {
            AccordionControl ctrl = GetAccordionControl();
            if (ctrl == null) return;
            if (elem.ContentContainer != null && ctrl.Controls.Contains(elem.ContentContainer))
                ctrl.Controls.Remove(elem.ContentContainer);
            if (elem.HeaderControl != null && ctrl.Controls.Contains(elem.HeaderControl))
                ctrl.Controls.Remove(elem.HeaderControl);
            foreach (AccordionControlElement item in elem.Elements)
            {
                RemoveElementControls(item);
            }
        }

        /// <summary>
        /// Inserts first, then sets the back-reference and hosts the controls. CheckExpandedState
        /// may then collapse the new element if the accordion's expand mode forbids it. The
        /// notification comes last, so the container sees the final state.
        /// </summary>
        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            item.OwnerElements = this;
            AddElementControls(item);
            CheckExpandedState(item);
            if (Container != null)
                Container.OnElementCollectionChanged();
        }

        /// <summary>
        /// The back-reference is cleared before the base removal, and the controls are taken off
        /// afterwards using the saved reference.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            AccordionControlElement item = this[index];
            if (item != null)
            {
                item.OwnerElements = null;
            }
            base.RemoveItem(index);
            RemoveElementControls(item);
            if (Container != null)
                Container.OnElementCollectionChanged();
        }

        /// <summary>
        /// The elements are snapshotted and their back-references cleared before the base clear
        /// empties the list, because RemoveElementControls still needs them afterwards; a single
        /// notification is raised for the whole clear.
        /// </summary>
        protected override void ClearItems()
        {
            List<AccordionControlElement> items = new List<AccordionControlElement>();
            for (int i = 0; i < Count; i++)
            {
                AccordionControlElement item = this[i];
                item.OwnerElements = null;
                items.Add(item);
            }
            base.ClearItems();
            for (int i = 0; i < items.Count; i++)
            {
                RemoveElementControls(items[i]);
            }
            if (Container != null)
                Container.OnElementCollectionChanged();

        }

        /// <summary>
        /// Replacement: the old element loses its owner and controls, and the new one gains them
        /// and is checked against the expand mode, followed by one notification.
        /// </summary>
        protected override void SetItem(int index, AccordionControlElement item)
        {
            AccordionControlElement elem = this[index];
            if (elem != null) elem.OwnerElements = null;
            item.OwnerElements = this;
            base.SetItem(index, item);
            RemoveElementControls(elem);
            AddElementControls(item);
            CheckExpandedState(item);
            if (Container != null)
                Container.OnElementCollectionChanged();

        }

        public override string ToString() { return string.Empty; }

        /// <summary>
        /// Only acts for the root collection, because AccordionControl is null for collections
        /// owned by an element. Nothing happens in Multiple mode, for collapsed elements or for
        /// separators, and SingleItem mode is delegated. Otherwise, if any other element here is
        /// already expanded, the incoming one is collapsed. Example: with siblings A expanded and
        /// B, inserting an expanded C leaves A open and sets C.Expanded to false.
        /// </summary>
        public void CheckExpandedState(AccordionControlElement element)
        {
            if (AccordionControl == null) return;
            ExpandElementMode elMode = AccordionControl.GetExpandElementMode();
            if (elMode == ExpandElementMode.Multiple || !element.Expanded || element is AccordionControlSeparator)
                return;
            if (elMode == ExpandElementMode.SingleItem)
            {
                CheckSingleItemModeExpanded(AccordionControl, element);
                return;
            }
            foreach (AccordionControlElement item in Items)
            {
                if (item.Expanded && !item.Equals(element))
                {
                    element.Expanded = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Picks the Item to keep open: the element itself if it is an Item, otherwise the first
        /// expanded Item found among its descendants. Every other Item-style element in the whole
        /// accordion is then collapsed; if no expanded Item is found, nothing changes.
        /// </summary>
        void CheckSingleItemModeExpanded(AccordionControl accordion, AccordionControlElement element)
        {
            AccordionControlElement expandedElement = null;
            if (element.Style == ElementStyle.Item)
            {
                expandedElement = element;
            }
            else AccordionControlHelper.ForEachElement((AccordionControlElement elem) => {
                if (expandedElement == null && elem.Expanded && elem.Style == ElementStyle.Item)
                    expandedElement = elem;
            }, element.Elements);
            if (expandedElement == null)
                return;
            AccordionControlHelper.ForEachElement((AccordionControlElement elem) => {
                if (elem.Style == ElementStyle.Item && elem != expandedElement)
                    elem.Expanded = false;
            }, accordion.Elements, false);
        }

        /// <summary>
        /// Only stores the owner; controls of elements already in the collection are not hosted by
        /// this call.
        /// </summary>
        internal void SetContainer(IElementCollectionContainer container)
        {
            Container = container;
        }

        /// <summary>
        /// Clones the subtree without sharing the content containers or header controls.
        /// </summary>
        public AccordionControlElementCollection Clone() { return Clone(false); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public AccordionControlElementCollection Clone(bool cloneControls)
        {
            AccordionControlElementCollection result = new AccordionControlElementCollection();
            for (int i = 0; i < Count; i++)
            {
                AccordionControlElement source = this[i];
                AccordionControlElement target = source.Clone();
                if (cloneControls)
                {
                    target.ContentContainer = source.ContentContainer;
                    target.HeaderControl = source.HeaderControl;
                }
                AccordionControlElementCollection childElements = source.Elements.Clone(cloneControls);
                result.Add(target);
                while (childElements.Count > 0)
                {
                    target.Elements.Add(childElements[0]);
                }
            }
            return result;
        }

        /// <summary>
        /// Lets serialization skip a collection that has no elements.
        /// </summary>
        protected internal virtual bool ShouldSerialize()
        {
            return Count != 0;
        }
    }
}
