/*
 * Lets a controller expose a popup helper that can be closed.
 */
namespace DevExpress.XtraEditors.Popup {
	public interface IPopupHelper {
		void Close();
	}
	public interface IPopupHelperController {
		IPopupHelper PopupHelper { get; }
	}
}
