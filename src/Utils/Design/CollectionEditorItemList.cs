/*
 * Adapts a multi-column list box to ICollectionEditorItemList by forwarding each interface member
 * to the control's Properties object: columns, data source, header visibility and update batching.
 * Column descriptions arrive as immutable CollectionEditorItemListColumn values, and each is
 * turned into a LookUpColumnInfo when added. The constructor removes both borders and fixes the
 * drop-down row height.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace DevExpress.Utils.Design {
	[System.ComponentModel.ToolboxItem(false)]
	internal class CollectionEditorItemList : MultiColumnListBox, ICollectionEditorItemList {
		public CollectionEditorItemList() {
			this.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
			this.Properties.DropDownItemHeight = CalcDropDownItemHeight();
		}
		protected virtual int CalcDropDownItemHeight() {
			// Takes the larger of the view's row height and the minimum: a row height of 17 gives
			// 21, and 25 gives 25.
			return Math.Max(this.ViewInfo.RowHeight, DropDownMinItemHeight);
		}
		protected virtual int DropDownMinItemHeight {
			get { return 21; }
		}
		/// <summary>
		/// Forwards to Properties, so each call should be paired with EndUpdate.
		/// </summary>
		void ICollectionEditorItemList.BeginUpdate() { 
			this.Properties.BeginUpdate(); 
		}
		void ICollectionEditorItemList.EndUpdate() { 
			this.Properties.EndUpdate(); 
		}
		void ICollectionEditorItemList.AddColumn(CollectionEditorItemListColumn column) {
			this.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(column.FieldName, column.Width, column.Caption));
		}
		void ICollectionEditorItemList.ClearColumns() { 
			this.Properties.Columns.Clear();
		}
		void ICollectionEditorItemList.Update() {
			// Refreshes the adapter's data first so that the result value and layout computed next
			// reflect current rows.
			if(this.Properties != null)
				this.Properties.DataAdapter.RefreshData();
			UpdateResultValue();
			LayoutChanged();
		}
		System.Windows.Forms.Control ICollectionEditorItemList.Control {
			get { return this; }
		}
		object ICollectionEditorItemList.DataSource {
			get { return this.Properties.DataSource; }
			set { this.Properties.DataSource = value; }
		}
		bool ICollectionEditorItemList.ShowHeader {
			get { return this.Properties.ShowHeader; }
			set { this.Properties.ShowHeader = value; }
		}
	}
	[System.Runtime.InteropServices.ComVisible(true)]
	public class CollectionEditorItemListColumn {
		/// <summary>
		/// Fields are set only by the constructor, so a column description cannot change after
		/// creation.
		/// </summary>
		readonly string fieldName;
		readonly int width;
		readonly string caption;
		public CollectionEditorItemListColumn(string fieldName, int width, string caption) {
			this.fieldName = fieldName;
			this.width = width;
			this.caption = caption;
		}
		public string FieldName {
			get { return fieldName; }
		}
		public int Width {
			get { return width; }
		}
		public string Caption {
			get { return caption; }
		}
	}
}
