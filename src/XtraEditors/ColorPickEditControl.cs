namespace DevExpress.XtraEditors {
	/// <summary>
	/// The color editor with the color-pick dialog.
	/// </summary>
	public class ColorPickEdit : ColorPickEditBase {
		public ColorPickEdit() { }
	}
}
