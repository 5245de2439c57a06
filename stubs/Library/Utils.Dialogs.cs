// Stand-in: the designer-side editor controls and dialogs that src/Utils/Design and
// src/Utils/Editors build on (the multi-column list box editor with its properties, columns,
// data adapter and view info; the attributes drop-down form; the collection editor's event args;
// the image gallery and SVG palette interfaces). Properties keep what is set on them;
// nothing paints, measures or loads data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles { Default, NoBorder }
	public enum PopupBorderStyles { Default, NoBorder }
	public class LookUpColumnInfo {
		public LookUpColumnInfo(string fieldName, int width, string caption) {
			FieldName = fieldName;
			Width = width;
			Caption = caption;
		}
		public string FieldName { get; private set; }
		public int Width { get; private set; }
		public string Caption { get; private set; }
	}
}
namespace DevExpress.XtraEditors {
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.Controls;
	public class MultiColumnListBox : Control {
		public class RepositoryItem {
			public BorderStyles BorderStyle { get; set; }
			public PopupBorderStyles PopupBorderStyle { get; set; }
			public int DropDownItemHeight { get; set; }
			public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
			public ListDataAdapter DataAdapter { get; } = new ListDataAdapter();
			public object DataSource { get; set; }
			public bool ShowHeader { get; set; }
			public void BeginUpdate() { }
			public void EndUpdate() { }
		}
		public class ListDataAdapter {
			public void RefreshData() { }
		}
		public class ListViewInfo {
			public int RowHeight { get { return 0; } }
		}
		public RepositoryItem Properties { get; } = new RepositoryItem();
		public ListViewInfo ViewInfo { get; } = new ListViewInfo();
		public ImageList ImageList { get; set; }
		public object SelectedItem { get; set; }
		public object[] SelectedItems { get; set; }
		public bool MultiSelectionMode { get; set; }
		public event EventHandler ItemDoubleClick;
		public event EventHandler SelectedItemChanged;
		public event EventHandler SelectedItemsChanged;
		public event RowDeletedEventHandler RowDeleted;
		public event RowDeletingEventHandler RowDeleting;
		public event MultiColumnListBoxCustomDrawCellEventHandler CustomDrawCell;
		protected void UpdateResultValue() { }
		protected void LayoutChanged() { }
	}
}
namespace DevExpress.Utils.Design {
	public delegate void RowDeletedEventHandler(object sender, EventArgs e);
	public delegate void RowDeletingEventHandler(object sender, EventArgs e);
	public delegate void MultiColumnListBoxCustomDrawCellEventHandler(object sender, EventArgs e);
	public enum ImageType { }
	public interface ISvgPaletteProvider { }
	public interface IDXImagesProvider { }
}
namespace DevExpress.Utils.Design.Internal {
	public class CollectionChangedEventArgs : EventArgs { }
	public class PropertyItemChangedEventArgs : EventArgs { }
	public class SelectedItemChangedEventArgs : EventArgs { }
	public class CollectionChangingEventArgs : EventArgs { }
}
namespace DevExpress.Utils.Svg {
	public class SvgImage { }
}
namespace DevExpress.Utils.Editors {
	public class AttributesEditorForm : UserControl {
		public AttributesEditorForm(AttributesEditor editor) { }
		public object EditValue { get; set; }
	}
}
