/*
 * Supplies the default English texts for editor captions, check states, picture popups and message
 * box buttons through one shared Localizer instance.
 */
namespace DevExpress.XtraEditors.Controls {
	public enum StringId {
		CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked, ImagePopupEmpty, ImagePopupPicture, PictureEditCopyImageError,
		XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText,
		XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxYesButtonText
	}
	public class Localizer {
		/// <summary>
		/// Created once when the type loads; Active always returns this same instance.
		/// </summary>
		static readonly Localizer active = new Localizer();
		public static Localizer Active { get { return active; } }
		public virtual string GetLocalizedString(StringId id) {
			switch(id) {
				case StringId.CaptionError: return "Error";
				case StringId.CheckChecked: return "Checked";
				case StringId.CheckIndeterminate: return "Indeterminate";
				case StringId.CheckUnchecked: return "Unchecked";
				case StringId.ImagePopupEmpty: return "(Empty)";
				case StringId.ImagePopupPicture: return "(Picture)";
				case StringId.PictureEditCopyImageError: return "Could not copy the image";
				// An ampersand marks the next letter as the button's access key, so "&OK" shows OK
				// with O underlined; Cancel has no access key.
				case StringId.XtraMessageBoxAbortButtonText: return "&Abort";
				case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
				case StringId.XtraMessageBoxIgnoreButtonText: return "&Ignore";
				case StringId.XtraMessageBoxNoButtonText: return "&No";
				case StringId.XtraMessageBoxOkButtonText: return "&OK";
				case StringId.XtraMessageBoxRetryButtonText: return "&Retry";
				case StringId.XtraMessageBoxYesButtonText: return "&Yes";
			}
			// An id with no case, such as an integer cast to StringId, yields an empty string
			// rather than an exception.
			return string.Empty;
		}
	}
}
