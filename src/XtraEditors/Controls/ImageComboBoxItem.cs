namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// An item of an image combo box: a value, the text shown for it and the index of its image.
	/// </summary>
	public class ImageComboBoxItem {
		public ImageComboBoxItem(string description, object value, int imageIndex) {
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}
		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
	}
}
