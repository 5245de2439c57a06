// Stand-in for the table layout engine behind item templates (src/XtraEditors/TableLayout): the
// tile item that a template wraps, its table options (row, column and span definitions, cells)
// and its element collections, and the data column list of a templated control. No layout is
// calculated; Assign copies nothing.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraEditors {
	public interface INotifyElementPropertiesChanged { }
	public class TileItem : INotifyElementPropertiesChanged {
		public event PropertyChangedEventHandler PropertyChanged;
	}
	public class TileItemElementCollection : CollectionBase {
		public TileItemElementCollection(INotifyElementPropertiesChanged owner) { }
		public void Assign(TileItemElementCollection source) { }
	}
}
namespace DevExpress.XtraEditors.TableLayout {
	public interface ITileItemProvider {
		TileItem GetTileItem(object obj);
	}
	public class TemplatedItemElement {
		public string FieldName { get; set; }
	}
	public class TemplatedItem : TileItem {
		readonly TemplatedItemElementCollection elements;
		readonly TableOptions optionsTableLayout = new TableOptions();
		public TemplatedItem() {
			elements = new TemplatedItemElementCollection(this);
		}
		public TemplatedItemElementCollection Elements { get { return elements; } }
		public TableOptions OptionsTableLayout { get { return optionsTableLayout; } }
	}
	public class TableOptions {
		readonly TableRowDefinitionCollection rows = new TableRowDefinitionCollection();
		readonly TableColumnDefinitionCollection columns = new TableColumnDefinitionCollection();
		readonly TableSpanCollection spans = new TableSpanCollection();
		public TableRowDefinitionCollection Rows { get { return rows; } }
		public TableColumnDefinitionCollection Columns { get { return columns; } }
		public TableSpanCollection Spans { get { return spans; } }
	}
	public class TableRowDefinitionCollection {
		public void Assign(TableRowDefinitionCollection source) { }
	}
	public class TableColumnDefinitionCollection {
		public void Assign(TableColumnDefinitionCollection source) { }
	}
	public class TableSpanCollection {
		public void Assign(TableSpanCollection source) { }
	}
	public class TableCell { }
}
namespace DevExpress.Data {
	public class DataColumnInfoCollection { }
}
