/*
 * Tests two design-time helpers: AttributesEditor, which returns the value unchanged and offers no
 * edit style without a context, and CollectionEditorItemList, whose columns are set through the
 * ICollectionEditorItemList interface. Context is a minimal type descriptor context whose
 * GetService returns null for every service.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Utils.Design;
using DevExpress.Utils.Editors;
using Xunit;

namespace Tests.Utils {
	[Collection("WinForms")]
	public class DesignTests {
		class Context : ITypeDescriptorContext {
			public IContainer Container { get { return null; } }
			public object Instance { get { return this; } }
			public PropertyDescriptor PropertyDescriptor { get { return null; } }
			public object GetService(Type serviceType) { return null; }
			public bool OnComponentChanging() { return true; }
			public void OnComponentChanged() { }
		}
		[Fact]
		public void AttributesEditorReturnsValueWithoutContextOrEditorService() {
			var editor = new AttributesEditor();
			var context = new Context();
			// No editor service is available from the context, so EditValue returns the input 5
			// unchanged in both calls.
			Assert.Equal(5, editor.EditValue(null, context, 5));
			Assert.Equal(5, editor.EditValue(context, context, 5));
			Assert.Equal(UITypeEditorEditStyle.None, editor.GetEditStyle(null));
			// A null context gives None, and this context gives DropDown.
			Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle(context));
		}
		[Fact]
		public void CollectionEditorItemListHasMinimumDropDownItemHeightAndAddsColumns() {
			var list = new CollectionEditorItemList();
			Assert.Equal(21, list.Properties.DropDownItemHeight);
			ICollectionEditorItemList items = list;
			// The column is added through the interface, and its FieldName and Width land in
			// Properties.Columns.
			items.AddColumn(new CollectionEditorItemListColumn("Name", 50, "Caption"));
			Assert.Equal("Name", list.Properties.Columns[0].FieldName);
			Assert.Equal(50, list.Properties.Columns[0].Width);
			items.ClearColumns();
			Assert.Empty(list.Properties.Columns);
		}
	}
}
