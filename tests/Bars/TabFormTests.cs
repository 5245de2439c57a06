/*
 * Tests parts of the tab form. It covers a default manager that keeps docking off and drags links
 * without removing them, a binding context per page, and the page adapter. The adapter shows a
 * control as a page, follows the control's text and closes the page through cancelable events.
 * DragManager exposes the result of the protected CanRemoveLink.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.MVVM.Services;
using Xunit;

namespace Tests.Bars {
	public class TabFormTests {
		class DragManager : TabFormLinkDragManager {
			public DragManager(BarManager manager) : base(manager) { }
			public bool CanRemove { get { return CanRemoveLink(); } }
		}
		[Fact]
		public void DefaultManagerKeepsDockingOffAndNeverRemovesDraggedLinks() {
			var manager = new TabFormDefaultManager();
			// Setting DockingEnabled to true is ignored, and it reads back false.
			manager.DockingEnabled = true;
			Assert.False(manager.DockingEnabled);
			Assert.IsType<TabFormLinkDragManager>(manager.Helpers.DragManager);
			Assert.False(new DragManager(manager).CanRemove);
		}
		[Fact]
		public void EachPageHasItsOwnBindingContextUnlessTurnedOff() {
			var first = new TabFormPage();
			var second = new TabFormPage();
			Assert.NotNull(first.ContentContainer.BindingContext);
			// Each new page has a binding context of its own.
			Assert.NotSame(first.ContentContainer.BindingContext, second.ContentContainer.BindingContext);
			using(var form = new Form()) {
				// With UsePageBindingContext turned off, the container uses the form's binding
				// context once it is placed on the form.
				var container = new TabFormContentContainer { UsePageBindingContext = DefaultBoolean.False };
				form.Controls.Add(container);
				Assert.Same(form.BindingContext, container.BindingContext);
			}
		}
		[Fact]
		public void AdapterShowsRenamesAndClosesThePage() {
			var tabControl = new TabFormControl();
			var adapter = new TabFormPageAdapter(tabControl);
			var document = new Control { Text = "Doc" };
			// Show creates a page and selects it. The page takes the control's text as its caption
			// and the control as its content, and the control is docked to fill.
			adapter.Show(document);
			TabFormPage page = tabControl.SelectedPage;
			Assert.Equal("Doc", page.Text);
			Assert.Same(document, page.ContentContainer);
			Assert.Equal(DockStyle.Fill, document.Dock);
			Assert.Contains(page, tabControl.Pages);
			// Later changes to the control's text rename the page.
			document.Text = "Report";
			Assert.Equal("Report", page.Text);
			adapter.Closing += (s, e) => e.Cancel = true;
			// A Closing handler that cancels keeps the page in the pages list.
			adapter.Close(document, false);
			Assert.Contains(page, tabControl.Pages);
			bool closed = false;
			adapter.Closed += (s, e) => closed = true;
			// Close with its default arguments removes the page and raises Closed.
			adapter.Close(document);
			Assert.DoesNotContain(page, tabControl.Pages);
			Assert.True(closed);
		}
		[Fact]
		public void SecondAdapterSelectsThePageThatHostsTheControl() {
			var tabControl = new TabFormControl();
			var document = new Control();
			new TabFormPageAdapter(tabControl).Show(document);
			// A second adapter on the same tab control reuses and selects the page that already
			// hosts the control, and adds no other page.
			new TabFormPageAdapter(tabControl).Show(document);
			TabFormPage page = Assert.Single(tabControl.Pages);
			Assert.Same(page, tabControl.SelectedPage);
		}
	}
}
