/*
 * Defines the image editor. Its Image property reads and writes the inherited EditValue, so
 * setting an image makes it the editor's value, and any value that is not an image reads back as
 * null.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// An image editor: Image is EditValue when it holds an image.
	/// </summary>
	public class PictureEdit : BaseEdit {
		public PictureEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "PictureEdit"; } }
		[DXCategory(CategoryName.Properties), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPictureEdit Properties { get { return base.Properties as RepositoryItemPictureEdit; } }
		[DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public Image Image {
			get { return EditValue as Image; }
			set { EditValue = value; }
		}
		[Browsable(false), DefaultValue(false)]
		public bool AllowForceDisposeTempImage { get; set; }
	}
}
