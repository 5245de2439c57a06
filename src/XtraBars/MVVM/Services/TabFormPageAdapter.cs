/*
 * Ties one TabFormPage of a TabFormControl to a view control, so a document service can show it,
 * close it and follow its lifecycle. Show finds the page whose content is the control, or creates
 * and adds one, then selects it. The control's selection, closing and closed events are passed on
 * as Activated, Closing and Closed, but only for that page. When the page closes, the adapter
 * raises Closed and then unhooks itself, so one adapter serves one page.
 */
namespace DevExpress.XtraBars.MVVM.Services {
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.Utils.MVVM.Services;
	using DevExpress.Utils.MVVM;
	class TabFormPageAdapter : IActivationAwareDocumentAdapter {
		TabFormPage tabFormPage;
		TabFormControl tabFormControl;
		public TabFormPageAdapter(TabFormControl tabControl) {
			tabFormControl = tabControl;
			// Until Show sets tabFormPage these handlers compare pages against null, so events for
			// real pages are ignored.
			tabFormControl.SelectedPageChanged += tabFormControl_SelectedPageChanged;
			tabFormControl.PageClosed += tabFormControl_PageClosed;
			tabControl.PageClosing += tabFormControl_PageClosing;
		}
		public void Dispose() {
			// Only the control now hosted by the page is unhooked from TextChanged.
			Control control = GetControl(tabFormPage);
			if(control != null) {
				control.TextChanged -= control_TextChanged;
			}
			tabFormControl.PageClosing -= tabFormControl_PageClosing;
			tabFormControl.PageClosed -= tabFormControl_PageClosed;
			tabFormControl.SelectedPageChanged -= tabFormControl_SelectedPageChanged;
			// With the page cleared, any event still arriving no longer matches it.
			tabFormPage = null;
		}
		void tabFormControl_SelectedPageChanged(object sender, TabFormSelectedPageChangedEventArgs e) {
			if(e.Page == tabFormPage) {
				RaiseActivated(e);
			}
		}
		void tabFormControl_PageClosing(object sender, PageClosingEventArgs e) {
			if(e.Page == tabFormPage) {
				RaiseClosing(e);
			}
		}
		void tabFormControl_PageClosed(object sender, TabFormPageEventArgs e) {
			if(e.Page == tabFormPage) {
				RaiseClosed(e);
				// Subscribers see Closed before the adapter drops its handlers and its page.
				Dispose();
			}
		}
		void control_TextChanged(object sender, EventArgs e) {
			tabFormPage.Text = ((Control)sender).Text;
		}
		#region IDocumentAdapter events
		public event EventHandler Activated;
		public event EventHandler Closed;
		public event CancelEventHandler Closing;
		void RaiseActivated(TabFormPageEventArgs e) {
			if(Activated != null) Activated(tabFormControl, e);
		}
		void RaiseClosed(TabFormPageEventArgs e) {
			if(Closed != null) Closed(tabFormControl, e);
		}
		void RaiseClosing(PageClosingEventArgs e) {
			// Cancel is copied out and back, so any Closing subscriber that sets Cancel to true
			// stops the page from closing; with no subscribers the original value stays.
			CancelEventArgs ea = new CancelEventArgs(e.Cancel);
			if(Closing != null) Closing(tabFormControl, ea);
			e.Cancel = ea.Cancel;
		}
		#endregion
		public void Show(Control control) {
			// A page that already holds this control is reused, so a repeat Show only reselects
			// it; only a new page gets text syncing, so TextChanged is hooked once.
			tabFormPage = tabFormControl.Pages.FirstOrDefault(p => GetControl(p) == control);
			if(tabFormPage == null) {
				tabFormPage = tabFormControl.CreatePage();
				tabFormPage.Text = control.Text;
				control.TextChanged += control_TextChanged;
			}
			if(tabFormPage != null) {
				control.Dock = DockStyle.Fill;
				tabFormPage.ContentContainer = control;
				if(!tabFormControl.Pages.Contains(tabFormPage)) {
					tabFormControl.Pages.Add(tabFormPage);
				}
			}
			tabFormControl.SelectedPage = tabFormPage;
		}
		public void Close(Control control, bool force = true) {
			if(force) {
				// When forced, the closing handler is removed first, so Closing is not raised and
				// cannot cancel this close.
				tabFormControl.PageClosing -= tabFormControl_PageClosing;
			}
			if(control != null) {
				control.TextChanged -= control_TextChanged;
			}
			tabFormControl.ClosePage(tabFormPage);
		}
		static Control GetControl(TabFormPage page) {
			if(page == null) {
				return null;
			}
			return page.ContentContainer;
		}
	}
}
