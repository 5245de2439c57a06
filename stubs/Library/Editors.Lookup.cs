// Stand-in for the lookup editor's drop-down view info that its custom-draw arguments read: the
// drawn row (bounds, index, row object, cells and their images) and the column header's info
// args. Rows have no cells; Bounds are kept as set.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup {
	public class LookUpRowInfo {
		readonly Dictionary<string, Image> recordImages = new Dictionary<string, Image>();
		public Rectangle Bounds { get; set; }
		public int RowIndex { get; set; }
		public Dictionary<string, Image> RecordImages { get { return recordImages; } }
		public object GetRow() { return null; }
		public LookUpColumnInfo GetColumn(int cellIndex) { return null; }
		public string GetCellName(int cellIndex) { return null; }
		public string GetCellValue(int cellIndex) { return null; }
		public Image GetCellImage(int cellIndex) { return null; }
		public Rectangle GetCellBounds(int cellIndex) { return Rectangle.Empty; }
		public bool GetIsSelected() { return false; }
		public bool GetIsImageCell(int cellIndex) { return false; }
	}
	public class LookUpColumnHeaderObjectInfoArgs : ObjectInfoArgs {
		public LookUpColumnInfo Column { get; set; }
		public bool RightToLeft { get; set; }
	}
}
