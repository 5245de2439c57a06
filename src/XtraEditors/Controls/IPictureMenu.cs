using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls {
	/// <summary>
	/// The picture holder that the picture commands (cut, copy, paste) work on.
	/// </summary>
	public interface IPictureMenu {
		object OwnerControl { get; }
		Image Image { get; }
		SvgImage SvgImage { get; }
		object EditValue { get; set; }
		PictureStoreMode PictureStoreMode { get; }
	}
}
