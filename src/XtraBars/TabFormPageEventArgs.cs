/*
 * Event argument types for tab form pages. Every page argument carries its page. The closing and
 * selection-changing arguments add a writable Cancel that starts false, and the selection
 * arguments also carry the previously selected page. The two outer-form types do not derive from
 * EventArgs.
 */
namespace DevExpress.XtraBars {
	using System;
	using System.Runtime.InteropServices;
	using DevExpress.XtraTab;
	[ComVisible(true)]
	public class TabFormPageEventArgs : EventArgs {
		TabFormPage page;
		public TabFormPageEventArgs(TabFormPage page) {
			this.page = page;
		}
		public TabFormPage Page { get { return page; } }
	}
	[ComVisible(true)]
	public class PageCreatedEventArgs : TabFormPageEventArgs {
		public PageCreatedEventArgs(TabFormPage page) : base(page) { }
	}
	[ComVisible(true)]
	public class PageClosingEventArgs : TabFormPageEventArgs {
		bool cancel;
		public PageClosingEventArgs(TabFormPage page) : base(page) { cancel = false; }
		public bool Cancel {
			get { return cancel; }
			set { cancel = value; }
		}
	}
	[ComVisible(true)]
	public class PageClosedEventArgs : TabFormPageEventArgs {
		public PageClosedEventArgs(TabFormPage page) : base(page) { }
	}
	[ComVisible(true)]
	public class TabFormSelectedPageChangedEventArgs : TabFormPageEventArgs {
		TabFormPage prevPage;
		public TabFormSelectedPageChangedEventArgs(TabFormPage page, TabFormPage prevPage) : base(page) {
			this.prevPage = prevPage;
		}
		public TabFormPage PrevPage { get { return prevPage; } }
	}
	[ComVisible(true)]
	public class TabFormSelectedPageChangingEventArgs : TabFormSelectedPageChangedEventArgs {
		bool cancel;
		public TabFormSelectedPageChangingEventArgs(TabFormPage page, TabFormPage prevPage) : base(page, prevPage) {
			cancel = false;
		}
		public bool Cancel {
			get { return cancel; }
			set { cancel = value; }
		}
	}
	[ComVisible(true)]
	public class OuterFormCreatedEventArgs {
		TabForm form;
		public OuterFormCreatedEventArgs(TabForm form) {
			this.form = form;
		}
		public TabForm Form { get { return form; } }
	}
	[ComVisible(true)]
	public class OuterFormCreatingEventArgs {
		TabForm form;
		/// <summary>
		/// Form starts null, and a handler can assign a TabForm through the setter.
		/// </summary>
		public OuterFormCreatingEventArgs() {
			form = null;
		}
		public TabForm Form { 
			get { return form; }
			set { form = value; }
		}
	}
}
