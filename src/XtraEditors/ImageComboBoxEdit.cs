/*
 * Defines a combo box editor whose Properties are typed as the image combo box repository item.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// A combo box whose items carry images.
	/// </summary>
	public class ImageComboBoxEdit : ComboBoxEdit {
		public ImageComboBoxEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "ImageComboBoxEdit"; } }
		/// <summary>
		/// The cast to BaseEdit reaches the base Properties; the as cast yields null when the
		/// repository item is of another type.
		/// </summary>
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemImageComboBox Properties { get { return ((BaseEdit)this).Properties as RepositoryItemImageComboBox; } }
	}
}
