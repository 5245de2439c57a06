namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// A column of a lookup list: the field it shows, its width and its caption.
	/// </summary>
	public class LookUpColumnInfo {
		public LookUpColumnInfo(string fieldName, int width, string caption) {
			FieldName = fieldName;
			Width = width;
			Caption = caption;
		}
		public string FieldName { get; private set; }
		public int Width { get; private set; }
		public string Caption { get; private set; }
		public DevExpress.Utils.HorzAlignment Alignment { get; set; }
		public bool IsImageColumn { get; set; }
	}
}
