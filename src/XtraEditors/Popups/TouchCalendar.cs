/*
 * Implements a touch calendar as a control whose wheels come from a handler. The calendar creates
 * its handler on first use through CreateHandler. The handler builds its list of PickItemsPanel
 * wheels on first use through CreatePanels and turns each wheel to GetValueForPanel. The time
 * editor's subclasses override both factories. Its calendar reports the popup form as its owner,
 * and its handler builds hour, minute and second wheels from date-time mask elements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Popups {
	/// <summary>
	/// A calendar of wheels; its handler builds the wheels and reads their positions.
	/// </summary>
	public class TouchCalendar : Control, ITouchCalendarControl {
		TouchCalendarHandler handler;
		public TouchCalendar() { }
		public TouchCalendarHandler Handler {
			get {
				if(handler == null) handler = CreateHandler();
				return handler;
			}
		}
		/// <summary>
		/// Subclasses override this to supply a handler that builds different wheels.
		/// </summary>
		protected virtual TouchCalendarHandler CreateHandler() { return new TouchCalendarHandler(this); }
		public IList<PickItemsPanel> Panels { get { return Handler.Panels; } }
		public TouchCalendarViewInfo CalendarViewInfo { get { return null; } }
		public virtual Form OwnerForm { get { return FindForm(); } }
		public UserLookAndFeel LookAndFeel { get { return null; } }
		protected internal virtual void OnMouseWheelCore(MouseEventArgs e) { }
	}
	public class TouchCalendarHandler {
		List<PickItemsPanel> panels;
		public TouchCalendarHandler(TouchCalendar calendar) {
			Calendar = calendar;
		}
		public TouchCalendar Calendar { get; private set; }
		/// <summary>
		/// The wheels are built on first use, each turned to GetValueForPanel.
		/// </summary>
		public IList<PickItemsPanel> Panels {
			get {
				if(panels == null) panels = CreatePanels();
				return panels;
			}
		}
		protected virtual List<PickItemsPanel> CreatePanels() { return new List<PickItemsPanel>(); }
		protected virtual int GetValueForPanel(IItemsProvider iItemsProvider) { return 0; }
		protected int GetValueFromContainer(Type providerType) {
			foreach(PickItemsPanel panel in Panels) {
				// The runtime type must match exactly, so a provider derived from providerType is
				// not found. The first match wins, and 0 is returned when no wheel matches.
				if(panel.Provider.GetType() == providerType)
					return panel.SelectedIndex;
			}
			return 0;
		}
	}
	public class TimeEditTouchCalendar : TouchCalendar {
		readonly TouchPopupTimeEditForm form;
		public TimeEditTouchCalendar(TouchPopupTimeEditForm form) {
			this.form = form;
		}
		/// <summary>
		/// Returns the form given at construction instead of searching up the parent chain, as the
		/// base class does.
		/// </summary>
		public override Form OwnerForm { get { return form; } }
		protected override TouchCalendarHandler CreateHandler() { return new TimeEditTouchCalendarHandler(this); }
	}
	public class TimeEditTouchCalendarHandler : TouchCalendarHandler {
		public TimeEditTouchCalendarHandler(TouchCalendar calendar) : base(calendar) { }
		/// <summary>
		/// The time editor's wheels: hours, minutes and seconds.
		/// </summary>
		protected override List<PickItemsPanel> CreatePanels() {
			List<PickItemsPanel> result = new List<PickItemsPanel>();
			// The order of these elements sets the order of the wheels: hours, then minutes, then
			// seconds.
			DateTimeMaskFormatElementEditable[] elements = new DateTimeMaskFormatElementEditable[] {
				new DateTimeMaskFormatElement_H24(), new DateTimeMaskFormatElement_Min(), new DateTimeMaskFormatElement_s() };
			foreach(DateTimeMaskFormatElementEditable element in elements) {
				IItemsProvider provider = CreateNewProvider(element);
				// An element without a matching provider adds no wheel.
				if(provider != null)
					result.Add(new PickItemsPanel(provider, GetValueForPanel(provider)));
			}
			return result;
		}
		public virtual IItemsProvider CreateNewProvider(DateTimeMaskFormatElementEditable editableFormat) {
			if(editableFormat is DateTimeMaskFormatElement_h12 || editableFormat is DateTimeMaskFormatElement_H24)
				return new HoursItemsProvider(24);
			if(editableFormat is DateTimeMaskFormatElement_Min)
				return new MinsItemsProvider(60);
			if(editableFormat is DateTimeMaskFormatElement_s)
				return new SecondsItemsProvider(60);
			return null;
		}
		public virtual void OnDateChanged() { }
	}
}
