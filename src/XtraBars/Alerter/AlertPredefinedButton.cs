/*
 * Marks buttons as predefined and defines the close button. The close button takes its image from
 * the shared window images or the skin, and closing its form is what its click does.
 */
using DevExpress.Utils;
using System.Drawing;
using System.Runtime.InteropServices;
namespace DevExpress.XtraBars.Alerter {
	[ComVisible(true)]
	public class AlertPredefinedButton : AlertButton {
		public AlertPredefinedButton(Image image) : base(image) { }
		public AlertPredefinedButton(Image image, AlertButtonStyle style) : base(image, style) { }
		public override bool Predefined { get { return true; } }
	}
	[ComVisible(true)]
	public class AlertCloseButton : AlertPredefinedButton {
		/// <summary>
		/// Sets the owner before computing bounds from the form's view info. The collection's
		/// current predefined-button count picks its slot.
		/// </summary>
		public AlertCloseButton(AlertFormCore form, AlertButtonCollection collection) : 
			base(AlertControlHelper.WindowImages.Images[(int)AlertButtonImageIndex.Close]) { 
			SetOwner(form);
			this.Bounds = form.ViewInfo.GetControlBoxElementRectangle(collection.PredefinedButtonCount, this.GetButtonSize());
		}
		protected internal override bool HasSkinImage { get { return this.HasSkinImageCore(3); } }
		protected internal override Image SkinImage { get { return this.GetSkinImage(3); } }
		protected internal override Size GetSkinImageSize() {
			return GetSkinImageSize(3);
		}
		public override void OnClick() {
			base.OnClick();
			// Closes the owning form after the base click handling.
			Owner.CloseForm();
		}
	}
}
