/*
 * Exercises layout items held by a live layout control. It covers a table-layout wrapper that
 * writes through to its item and marks the layout modified, and a splitter wrapper whose item has
 * no layout. It also covers data binding that first uses the layout's binding context and then the
 * item's own, and a tab activator driven by the real cursor and message pump. The last test checks
 * a custom-draw argument whose default drawing runs once across two calls. Each test builds its
 * own controls, so no test depends on another's state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Handlers;
using Xunit;

namespace Tests.Layout {
	public class LayoutItemsTests {
		class Source {
			public string Caption { get; set; }
		}

		[Fact]
		public void WrapperSetterWritesItemAndMarksLayoutModified() {
			var layout = new LayoutControl();
			// Adding the item to the root group gives it an owning layout, which the IsModified
			// check below relies on.
			var item = (LayoutControlItem)layout.RootGroup.AddItem(new LayoutControlItem());
			var wrapper = new TableLayoutControlItemWrapper();
			wrapper.SetWrappedObject(item);
			wrapper.ColumnSpan = 3;
			Assert.Equal(3, item.OptionsTableLayoutItem.ColumnSpan);
			Assert.True(layout.IsModified);
			// Clone is expected to keep the exact wrapper type.
			Assert.IsType<TableLayoutControlItemWrapper>(wrapper.Clone());
		}

		[Fact]
		public void WrapperOfItemWithoutLayoutOnlyWritesItem() {
			// The splitter belongs to no layout, so this test checks only that the write reaches
			// the item without failing.
			var splitter = new SplitterItem();
			var wrapper = new SplitterItemWrapper();
			wrapper.SetWrappedObject(splitter);
			wrapper.Inverted = true;
			Assert.True(splitter.Inverted);
		}

		[Fact]
		public void ItemBindsThroughTheLayoutsBindingContext() {
			var layout = new LayoutControl();
			var item = layout.RootGroup.AddItem(new LayoutControlItem());
			// Until the item gets a context of its own, it reports the layout's context as its
			// own.
			layout.BindingContext = new BindingContext();
			Assert.Same(layout.BindingContext, item.BindingContext);
			item.DataBindings.Add("Text", new Source { Caption = "Name" }, "Caption");
			// The binding added above resolves once the item has its own context, and from then on
			// the item no longer shares the layout's context.
			item.BindingContext = new BindingContext();
			Assert.Equal("Name", item.Text);
			Assert.NotSame(layout.BindingContext, item.BindingContext);
		}

		[Fact]
		public void TabActivatorSelectsTabUnderPointerAfterDelay() {
			using(var form = new Form { Size = new Size(400, 300) }) {
				var layout = new LayoutControl { Dock = DockStyle.Fill };
				form.Controls.Add(layout);
				// The group is 200 pixels wide, and the pointer below is placed at (150, 5) in
				// layout coordinates, near its top edge.
				var tabs = (TabbedGroup)layout.RootGroup.AddItem(new TabbedGroup { Size = new Size(200, 100) });
				tabs.AddTabPage();
				tabs.AddTabPage();
				form.Show();
				// The first argument, 1, is the index asserted once the loop ends.
				var activator = new TabActivator(1, tabs);
				Cursor.Position = layout.PointToScreen(new Point(150, 5));
				// Pumps messages for at most 300 rounds of 10 ms, about three seconds, so the
				// activator's delay can elapse; the loop stops early once Done is set.
				for(int i = 0; i < 300 && !activator.Done; i++) {
					Application.DoEvents();
					System.Threading.Thread.Sleep(10);
				}
				Assert.True(activator.Done);
				Assert.Equal(1, tabs.SelectedTabPageIndex);
			}
		}

		[Fact]
		public void DefaultDrawPaintsOnce() {
			// A null painter, a null cache and an empty rectangle are enough here, because the
			// default drawing is replaced by a counting delegate.
			var args = new ItemCustomDrawEventArgs(new EmptySpaceItem(), null, null, Rectangle.Empty);
			int painted = 0;
			args.SetDefaultDraw(() => painted++);
			// The second call must not run the delegate again, and the args end up marked Handled.
			args.DefaultDraw();
			args.DefaultDraw();
			Assert.Equal(1, painted);
			Assert.True(args.Handled);
		}
	}
}
