// Stand-in for the editor controls that the library's files only host or derive from and whose
// behaviour no job reads: the search box, the checked drop-down, the token box, the range track
// bar, the calendar, the most-recently-used text box and the designer's multi-column list box
// (its properties keep what is set on them). Nothing paints, searches or loads data.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
	using DevExpress.Utils.Design;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	public class SearchControl : ButtonEdit {
		public override string EditorTypeName { get { return "SearchControl"; } }
		public new RepositoryItemSearchControl Properties { get { return base.Properties as RepositoryItemSearchControl; } }
		public DevExpress.Utils.ISearchControlClient Client {
			get { return Properties.Client; }
			set { Properties.Client = value; }
		}
	}
	public class CheckedComboBoxEdit : BaseEdit { }
	public class TokenEdit : BaseEdit { }
	public class RangeTrackBarControl : BaseEdit { }
	public class CalendarControl : Control { }
	public class MRUEdit : TextBox { }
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
