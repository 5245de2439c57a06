/*
 * An accordion element is a node in a tree. It owns the collection of its children and remembers
 * the collection it sits in, and through that collection it finds its parent element and the
 * control. Expanding an element inside a control hands the change to the control's view info;
 * outside a control it only updates the content container's visibility. Appearance, image options,
 * header template and context buttons are created on first read. When told its child collection
 * changed, it passes the notice on to the control, if there is one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation {
	public class AccordionControlElementBase : Component {
		string text;
		public string Name { get; set; }
		public virtual string Text {
			get { return text; }
			set { text = value; }
		}
		public object Tag { get; set; }
	}
	public class AccordionControlElement : AccordionControlElementBase, IElementCollectionContainer {
		AccordionControlElementCollection elements, ownerElements;
		AccordionControlElementAppearances appearance;
		AccordionControlImageOptions imageOptions;
		AccordionHeaderTemplate headerTemplate;
		ContextItemCollection contextButtons;
		/// <summary>
		/// New elements are enabled, visible, header-visible and collapsed. Without a style
		/// argument the style is Group, the first enum value.
		/// </summary>
		bool expanded, enabled = true, visible = true, headerVisible = true;
		ElementStyle style;
		int lockUpdate;
		public AccordionControlElement() {
			elements = new AccordionControlElementCollection(this);
		}
		public AccordionControlElement(ElementStyle style) : this() {
			this.style = style;
		}
		public AccordionControlElementCollection Elements { get { return elements; } }
		/// <summary>
		/// Joining a new collection takes the element out of the one it was in.
		/// </summary>
		public AccordionControlElementCollection OwnerElements {
			get { return ownerElements; }
			set {
				// Assigning the current collection again does nothing.
				if(ownerElements == value) return;
				AccordionControlElementCollection old = ownerElements;
				ownerElements = value;
				// The old collection drops the element only when both collections are set and the
				// old one still holds it. Setting null leaves the element in the old collection.
				if(old != null && value != null && old.Contains(this)) {
					old.Remove(this);
					// Set again after Remove, so the element ends up owned by value whatever
					// Remove did to ownerElements.
					ownerElements = value;
				}
			}
		}
		public AccordionControlElement OwnerElement { get { return ownerElements != null ? ownerElements.Element : null; } }
		public AccordionControl AccordionControl { get { return ownerElements != null ? ownerElements.GetAccordionControl() : null; } }
		public bool Expanded {
			get { return expanded; }
			set {
				if(expanded == value) return;
				expanded = value;
				// The control is looked up through the owning collection on every change, so an
				// element reports to whichever control holds it now.
				AccordionControl control = AccordionControl;
				if(control != null) control.ControlInfo.OnElementExpandedChanged(this);
				else CheckContentContainerVisible();
			}
		}
		public ElementStyle Style {
			get { return style; }
			set {
				if(style == value) return;
				style = value;
				// Raised only when the value actually changes; EnabledChanged below works the same
				// way.
				if(StyleChanged != null) StyleChanged(this, EventArgs.Empty);
			}
		}
		public bool Enabled {
			get { return enabled; }
			set {
				if(enabled == value) return;
				enabled = value;
				if(EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
			}
		}
		public bool Visible {
			get { return visible; }
			// Sets the field only, with no event or refresh.
			set { visible = value; }
		}
		public int Height { get; set; }
		public int HeaderIndent { get; set; }
		public bool HeaderVisible {
			get { return headerVisible; }
			set { headerVisible = value; }
		}
		public AccordionItemFooterAlignment ControlFooterAlignment { get; set; }
		public virtual string Hint { get; set; }
		public virtual SuperToolTip SuperTip { get; set; }
		public Control ContentContainer { get; set; }
		public Control HeaderControl { get; set; }
		public virtual AccordionControlElementAppearances Appearance {
			get {
				// The appearance, image options, header template and context buttons are each
				// created on first read and reused after that.
				if(appearance == null) appearance = new AccordionControlElementAppearances();
				return appearance;
			}
		}
		public AccordionControlImageOptions ImageOptions {
			get {
				if(imageOptions == null) imageOptions = new AccordionControlImageOptions();
				return imageOptions;
			}
		}
		public AccordionHeaderTemplate HeaderTemplate {
			get {
				if(headerTemplate == null) headerTemplate = new AccordionHeaderTemplate();
				return headerTemplate;
			}
		}
		public ContextItemCollection ContextButtons {
			get {
				if(contextButtons == null) contextButtons = new ContextItemCollection();
				return contextButtons;
			}
		}
		protected internal object TagInternal { get; set; }
		protected internal bool LockAnimation { get; set; }
		protected internal bool IsInAnimation { get; set; }
		/// <summary>
		/// True between BeginUpdate and its matching EndUpdate; the counter is not clamped, so the
		/// calls must pair.
		/// </summary>
		protected internal bool IsUpdateLocked { get { return lockUpdate > 0; } }
		public event EventHandler EnabledChanged;
		public event EventHandler StyleChanged;
		public event EventHandler Click;
		public void BeginUpdate() { lockUpdate++; }
		public void EndUpdate() { lockUpdate--; }
		protected internal virtual bool GetEnabled() { return Enabled; }
		protected internal bool GetInternalVisible() { return visible; }
		protected internal virtual void CheckContentContainerVisible() {
			// Keeps the container visible exactly while the element is expanded.
			if(ContentContainer != null) ContentContainer.Visible = Expanded;
		}
		protected internal virtual void CheckHeaderControlVisible() {
			if(HeaderControl != null) HeaderControl.Visible = HeaderVisible;
		}
		protected internal virtual AccordionControlElement Clone() {
			AccordionControlElement element = new AccordionControlElement();
			// The copy is a plain AccordionControlElement with no owner, children, content or
			// header control, appearance, image options or tooltip.
			element.Assign(this);
			return element;
		}
		protected internal virtual void Assign(AccordionControlElement element) {
			Name = element.Name;
			Text = element.Text;
			Tag = element.Tag;
			Style = element.Style;
			// On a fresh clone there is no control and no container, so this only sets the flag.
			Expanded = element.Expanded;
			Enabled = element.Enabled;
			Visible = element.GetInternalVisible();
			Height = element.Height;
			HeaderIndent = element.HeaderIndent;
			HeaderVisible = element.HeaderVisible;
			Hint = element.Hint;
		}
		void IElementCollectionContainer.OnElementCollectionChanged() {
			AccordionControl control = AccordionControl;
			// With no control this does nothing; otherwise the control drops its cached view
			// infos.
			if(control != null) ((IElementCollectionContainer)control).OnElementCollectionChanged();
		}
	}
}
