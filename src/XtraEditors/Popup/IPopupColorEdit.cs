using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// The drop-down of a color editor as its content builder sees it.
	/// </summary>
	public interface IPopupColorEdit {
		UserLookAndFeel LookAndFeel { get; }
		RepositoryItemColorEdit Properties { get; }
		bool IsPopupOpen { get; }
		void ClosePopup();
		Color Color { get; }
		object EditValue { get; }
		void OnColorChanged();
		ColorEditTabControlBase CreateTabControl();
		ColorListBox CreateColorListBox();
	}
}
