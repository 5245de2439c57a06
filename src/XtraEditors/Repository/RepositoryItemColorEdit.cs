/*
 * Defines the settings of color editors. Three flags choose which color pages the drop-down shows,
 * and each reports a change only when its value changes. ConvertToColor turns an edit value into a
 * color, and ConvertToEditValue returns a value unchanged. The pick variant only adds its tooltip
 * and dialog events, stored under static keys like the other events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The settings of a color editor: which color pages the drop-down shows, and how an edit value
	/// becomes a color. A Color is itself; an integer is an ARGB value; anything else is no color.
	/// </summary>
	public class RepositoryItemColorEdit : RepositoryItemPopupBase {
		static readonly object colorChanged = new object();
		bool showCustomColors = true, showWebColors = true, showSystemColors = true;
		public RepositoryItemColorEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ColorEdit"; } }
		[DXCategory(CategoryName.Behavior), DefaultValue(true)]
		public bool ShowCustomColors {
			get { return showCustomColors; }
			set {
				if(showCustomColors == value) return;
				showCustomColors = value;
				OnPropertiesChanged();
			}
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(true)]
		public bool ShowWebColors {
			get { return showWebColors; }
			set {
				if(showWebColors == value) return;
				showWebColors = value;
				OnPropertiesChanged();
			}
		}
		[DXCategory(CategoryName.Behavior), DefaultValue(true)]
		public bool ShowSystemColors {
			get { return showSystemColors; }
			set {
				if(showSystemColors == value) return;
				showSystemColors = value;
				OnPropertiesChanged();
			}
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler ColorChanged {
			add { Events.AddHandler(colorChanged, value); }
			remove { Events.RemoveHandler(colorChanged, value); }
		}
		protected internal virtual void RaiseColorChanged(EventArgs e) {
			EventHandler handler = (EventHandler)Events[colorChanged];
			if(handler != null) handler(GetEventSender(), e);
		}
		public virtual Color ConvertToColor(object editValue) {
			if(editValue is Color) return (Color)editValue;
			// Example: the int -65536 (0xFFFF0000) gives opaque red, because FromArgb reads the
			// bits as alpha, red, green and blue. A boxed long or a string matches neither test
			// and gives Color.Empty.
			if(editValue is int) return Color.FromArgb((int)editValue);
			return Color.Empty;
		}
		public virtual object ConvertToEditValue(object value) {
			// Any value, null included, is returned as given.
			return value;
		}
		public override void Assign(RepositoryItem item) {
			// With this outer lock, the base class's EndUpdate only lowers the counter. The page
			// flags copied below then join the single report made by the EndUpdate in the finally
			// block.
			BeginUpdate();
			try {
				base.Assign(item);
				RepositoryItemColorEdit source = item as RepositoryItemColorEdit;
				// A source of another type copies only the base settings, and the finally block
				// still reports once.
				if(source == null) return;
				showCustomColors = source.ShowCustomColors;
				showWebColors = source.ShowWebColors;
				showSystemColors = source.ShowSystemColors;
			}
			finally {
				EndUpdate();
			}
		}
	}
	/// <summary>
	/// The settings of the color editor with the color-pick dialog; its events are stored here.
	/// </summary>
	public class RepositoryItemColorPickEdit : RepositoryItemColorEdit {
		/// <summary>
		/// These are the keys for the three events below; being static, they are shared by all
		/// instances.
		/// </summary>
		static readonly object tooltipShowing = new object();
		static readonly object colorPickDialogShowing = new object();
		static readonly object colorPickDialogClosed = new object();
		public RepositoryItemColorPickEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ColorPickEdit"; } }
		[DXCategory(CategoryName.Events)]
		public event EventHandler<ColorPickEditTooltipShowingEventArgs> TooltipShowing {
			add { Events.AddHandler(tooltipShowing, value); }
			remove { Events.RemoveHandler(tooltipShowing, value); }
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler<ColorPickDialogShowingEventArgs> ColorPickDialogShowing {
			add { Events.AddHandler(colorPickDialogShowing, value); }
			remove { Events.RemoveHandler(colorPickDialogShowing, value); }
		}
		[DXCategory(CategoryName.Events)]
		public event EventHandler<ColorPickDialogClosedEventArgs> ColorPickDialogClosed {
			add { Events.AddHandler(colorPickDialogClosed, value); }
			remove { Events.RemoveHandler(colorPickDialogClosed, value); }
		}
	}
}
