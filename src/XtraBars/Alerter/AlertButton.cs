/*
 * Describes a button on an alert form: its image options, style, pressed state and bounds. The
 * constructor creates AlertButtonImageOptions bound to the button and sets its Image. ImageDown is
 * forwarded to those options, and the button size comes from their image size. SetOwner sets the
 * owning AlertFormCore, which repaints just the button's bounds.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace DevExpress.XtraBars.Alerter {
	[ComVisible(true)]
	public class AlertButton {
		AlertFormCore owner;
		AlertButtonImageOptions imageOptions;
		AlertButtonStyle style;
		public AlertButton(Image image) : this(image, AlertButtonStyle.Button) { }
		public AlertButton(Image image, AlertButtonStyle style) {
			this.style = style;
			// The options are created before Image is set, because setting Image goes through
			// them.
			imageOptions = new AlertButtonImageOptions(this);
			imageOptions.Image = image;
		}
		public AlertButtonImageOptions ImageOptions { get { return imageOptions; } }
		public AlertButtonStyle Style { get { return style; } }
		public AlertFormCore Owner { get { return owner; } }
		public virtual bool Predefined { get { return false; } }
		public bool Down { get; set; }
		public Rectangle Bounds { get; set; }
		public Image ImageDown {
			get { return ImageOptions.ImageDown; }
			set { ImageOptions.ImageDown = value; }
		}
		public object Images { get { return null; } }
		protected internal void SetOwner(AlertFormCore owner) {
			this.owner = owner;
		}
		public virtual void OnClick() {
			// Only the CheckButton style toggles Down on a click; other styles leave it unchanged.
			if(Style == AlertButtonStyle.CheckButton) Down = !Down;
		}
		public void Invalidate() {
			// Without an owner nothing is repainted; otherwise only the button's rectangle is
			// invalidated.
			if(Owner != null) Owner.Invalidate(Bounds);
		}
		protected internal virtual bool HasSkinImage { get { return false; } }
		protected internal virtual Image SkinImage { get { return null; } }
		protected internal virtual Size GetSkinImageSize() { return Size.Empty; }
		protected internal virtual bool HasSkinImageDown { get { return false; } }
		protected internal virtual Image SkinImageDown { get { return null; } }
		protected internal virtual Size GetSkinImageDownSize() { return Size.Empty; }
		protected bool HasSkinImageCore(int index) { return GetSkinImage(index) != null; }
		protected Image GetSkinImage(int index) { return null; }
		protected Size GetSkinImageSize(int index) { return Size.Empty; }
		/// <summary>
		/// Example: a 16x16 image gives a 16x16 button; with no image the size is empty.
		/// </summary>
		protected internal Size GetButtonSize() { return ImageOptions.GetImageSize(); }
	}
	[ComVisible(true)]
	public class AlertButtonCollection : Collection<AlertButton> {
		/// <summary>
		/// Counted on each read through the virtual Predefined, which is false in the base class.
		/// </summary>
		public int PredefinedButtonCount { get { return this.Count(b => b.Predefined); } }
	}
	[ComVisible(true)]
	public enum AlertButtonImageIndex {
		Pin_Up,
		Pin_Down,
		Close
	}
}
