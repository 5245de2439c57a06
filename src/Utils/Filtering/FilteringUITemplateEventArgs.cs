/*
 * Event arguments carrying a template control. GetTemplatedChild searches all its descendants for
 * controls with the given name and returns the first of type TChild, or null when there is no
 * template or no match. The customize and prepare variants add nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Filtering {
	public class FilteringUITemplateEventArgs : EventArgs {
		public FilteringUITemplateEventArgs(Control template) {
			Template = template;
		}
		public Control Template { get; private set; }
		public TChild GetTemplatedChild<TChild>(string name) where TChild : Control {
			return Template == null ? null : Template.Controls.Find(name, true).OfType<TChild>().FirstOrDefault();
		}
	}
	public class FilteringUICustomizeTemplateEventArgs : FilteringUITemplateEventArgs {
		public FilteringUICustomizeTemplateEventArgs(Control template) : base(template) { }
	}
	public class FilteringUIPrepareTemplateEventArgs : FilteringUITemplateEventArgs {
		public FilteringUIPrepareTemplateEventArgs(Control template) : base(template) { }
	}
}
