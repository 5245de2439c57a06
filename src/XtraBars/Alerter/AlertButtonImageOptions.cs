/*
 * Holds the normal and pressed ("down") images of an alert button and decides which one is drawn.
 * Each getter checks sources in a fixed order: a rendered SVG bitmap, the owning button's skin
 * image, an image set directly, an image URI, then an entry in an image collection taken from the
 * owner or from SetImages. Changes go through OnObjectChanged, which repaints the owning button.
 * AlertPinButton uses these options for a check button that swaps to the pin-down image and passes
 * its pressed state to the form's Pin.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.Utils.Design;
using DevExpress.Skins;
namespace DevExpress.XtraBars.Alerter {
	[ComVisible(true)]
	public class AlertButtonImageOptions : ImageCollectionImageOptions {
		/// <summary>
		/// Button these options belong to. It is null after disposal, and each owner-based lookup
		/// checks for null, so images still resolve without a button.
		/// </summary>
		AlertButton owner;
		/// <summary>
		/// -1 means no down image in the collection. The ImageDownIndex setter maps any negative
		/// value to -1, so -5 is stored as -1.
		/// </summary>
		private int imageDownIndexCore = -1;
		private Image imageDownCore;
		private SvgImage svgImageDownCore;
		/// <summary>
		/// Rendered form of svgImageDownCore, rebuilt by OnSvgImageDownChanged. The down-image
		/// getters test this field rather than the SVG image itself.
		/// </summary>
		private SvgBitmap svgBitmapDownCore;
		private DxImageUri imageDownUriCore;
		/// <summary>
		/// Collection supplied through SetImages. It is used only when there is no owner or the
		/// owner's Images is null.
		/// </summary>
		object imagesCore;
		public AlertButtonImageOptions(AlertButton owner) {
			this.owner = owner;
		}
		/// <summary>
		/// Unhooks the Changed handler before disposing the URI so later change events do not reach
		/// these options, then drops the image and owner references.
		/// </summary>
		protected override void OnDisposing() {
			base.OnDisposing();
			if(imageDownUriCore != null) {
				imageDownUriCore.Changed -= OnImageUriChanged;
				imageDownUriCore.Dispose();
			}
			imageDownCore = null;
			svgImageDownCore = null;
			svgBitmapDownCore = null;
			imagesCore = null;
			owner = null;
		}
		/// <summary>
		/// Forwards the client only to a down URI that already exists. A URI created later gets the
		/// client in the ImageDownUri getter.
		/// </summary>
		protected override void SetImageUriClientCore(IDXImageUriClient client) {
			base.SetImageUriClientCore(client);
			if(imageDownUriCore != null)
				ImageDownUri.SetClient(client);
		}
		/// <summary>
		/// Also counts a skin down image on the owner. HasImage below includes this, so a button
		/// with only a down image still reports that it has an image.
		/// </summary>
		[Browsable(false)]
		public bool HasImageDown { get { return (owner != null && owner.HasSkinImageDown) || (imageDownCore != null) || (SvgImageDown != null) || HasImageDownUriImage || HasImageCollectionImageDown; } }
		[Browsable(false)]
		public override bool HasImage { get { return base.HasImage || HasImageDown; } }
		[Browsable(false)]
		public bool HasSvgImageDown { get { return (SvgImageDown != null) || (HasImageDownUriImage && ImageDownUri.HasSvgImage) || HasSvgImageCollectionImageDown; } }
		[Browsable(false)]
		public bool HasImageCollectionImageDown { get { return ImageCollection.IsImageListImageExists(GetImageCollection(), ImageDownIndex); } }
		[Browsable(false)]
		public bool HasSvgImageCollectionImageDown { get { return ImageCollection.IsSvgImageExists(GetImageCollection(), ImageDownIndex); } }
		/// <summary>
		/// A skin image on the owner takes precedence. The setter still stores the value, and that
		/// value shows again once the owner has no skin image.
		/// </summary>
		public override Image Image {
			get { return owner != null && owner.SkinImage != null ? owner.SkinImage : base.Image; }
			set { base.Image = value; }
		}
		/// <summary>
		/// Order: SVG bitmap, owner skin image, stored image, URI, collection. An owner skin image
		/// therefore overrides a stored bitmap but not an SVG image.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Image GetImage(Size svgImageSize, bool scaleSvgImageSize = true, ISvgPaletteProvider palette = null) {
			if(HasSvgBitmap)
				return GetImageFromSvg(svgImageSize, scaleSvgImageSize, palette);
			if(owner != null && owner.HasSkinImage) return owner.SkinImage;
			if(base.Image != null) return base.Image;
			if(HasImageUriImage)
				return GetImageFromUri(palette);
			return GetImageFromImageCollection(svgImageSize, palette);
		}
		/// <summary>
		/// Uses the same order as GetImage, so the size matches the image that gets drawn.
		/// </summary>
		public override Size GetImageSize() {
			if(HasSvgBitmap)
				return GetSvgImageSize(SvgImage, SvgImageSize);
			if(owner != null && owner.HasSkinImage) return owner.GetSkinImageSize();
			if(base.Image != null) return base.Image.Size;
			if(HasImageUriImage)
				return GetImageFromUriSize();
			return GetImageCollectionImageSize();
		}
		/// <summary>
		/// Like Image, this returns the owner's skin down image first. The stored image is returned
		/// only when the owner has none.
		/// </summary>
		[DXCategory(CategoryName.Appearance), DefaultValue(null), Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		public Image ImageDown {
			get { return owner == null || owner.SkinImageDown == null ? imageDownCore : owner.SkinImageDown; }
			set {
				SetValue(ref imageDownCore, value, "ImageDown", OnImageChanged);
			}
		}
		[Editor("DevExpress.Utils.Design.SvgImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)), DXCategory(CategoryName.Appearance), DefaultValue(null)]
		public SvgImage SvgImageDown {
			get { return svgImageDownCore; }
			set {
				SetValue(ref svgImageDownCore, value, "SvgImageChecked", OnSvgImageDownChanged);
			}
		}
		/// <summary>
		/// Keeps the bitmap in step with SvgImageDown. Setting null clears it, so the down getters
		/// fall through to the next source.
		/// </summary>
		void OnSvgImageDownChanged(SvgImage old, SvgImage value) {
			this.svgBitmapDownCore = value != null ? new SvgBitmap(value) : null;
		}
		[Browsable(false)]
		public virtual bool HasImageDownUriImage { get { return imageDownUriCore != null && !ImageDownUri.IsEmpty; } }
		[Editor("DevExpress.Utils.Design.DxImageUriEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DXCategory(CategoryName.Appearance)]
		public DxImageUri ImageDownUri {
			// Created on first read with the current client and a change subscription, so reading
			// this property allocates a URI. HasImageDownUriImage and the serialization helpers
			// test the field first to avoid that.
			get {
				if(imageDownUriCore == null) {
					imageDownUriCore = new DxImageUri();
					if(clientCore != null)
						imageDownUriCore.SetClient(clientCore);
					imageDownUriCore.Changed += OnImageUriChanged;
				}
				return imageDownUriCore;
			}
			set {
				SetValue(ref imageDownUriCore, value, "ImageDownUri", OnImageUriObjectChanged);
			}
		}
		protected internal virtual bool ShouldSerializeImageDownUri() { return imageDownUriCore != null && ImageDownUri.ShouldSerialize(); }
		protected internal virtual void ResetImageDownUri() { if(imageDownUriCore != null) ImageDownUri.Reset(); }
		/// <summary>
		/// One handler serves both URIs. The sender picks the reported property name, and true
		/// marks the image size as changed.
		/// </summary>
		protected override void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
			string propertyName = sender == imageDownUriCore ? "ImageDownUri" : "ImageUri";
			OnObjectChanged(propertyName, sender, sender, true);
		}
		[DXCategory(CategoryName.Appearance), DefaultValue(-1), Description(""), ImageList("Images"), Editor(typeof(ImageIndexesEditor), typeof(UITypeEditor))]
		public int ImageDownIndex {
			get { return imageDownIndexCore; }
			set { SetValue(ref imageDownIndexCore, value < 0 ? -1 : value, "ImageDownIndex"); }
		}
		protected internal void SetImages(object images) {
			this.imagesCore = images;
		}
		/// <summary>
		/// Prefers the owner's Images. Without an owner, or when the owner's Images is null, it
		/// returns the collection from SetImages.
		/// </summary>
		protected override object GetImageCollection() {
			if(owner == null) return this.imagesCore;
			return owner.Images ?? imagesCore;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Size GetImageDownSize() {
			if(svgBitmapDownCore != null) return GetSvgImageSize(SvgImageDown, SvgImageSize);
			if(owner != null && owner.HasSkinImageDown) return owner.GetSkinImageDownSize();
			if(imageDownCore != null) return imageDownCore.Size;
			if(HasImageDownUriImage) return ImageDownUri.GetImageSize();
			if(HasImageCollectionImageDown) return ImageCollection.GetImageListImageSize(Images, ImageDownIndex);
			return Size.Empty;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Image GetImage(ObjectState state) {
			// Builds a state palette only when an SVG image exists. GetSkinProvider yields null
			// when the button has no form.
			ISvgPaletteProvider skinProvider = HasSvgImage ? SvgPaletteHelper.GetSvgPalette(GetSkinProvider(), state) : null;
			return GetImage(skinProvider);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Image GetImageDown(ObjectState state) {
			ISvgPaletteProvider skinProvider = HasSvgImageDown ? SvgPaletteHelper.GetSvgPalette(GetSkinProvider(), state) : null;
			return GetImageDown(skinProvider);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Image GetImageDown(ISvgPaletteProvider palette = null) {
			if(svgBitmapDownCore != null) return svgBitmapDownCore.Render(GetSvgImageSize(SvgImageDown, SvgImageSize), palette);
			if(owner != null && owner.HasSkinImageDown) return owner.SkinImageDown;
			if(imageDownCore != null) return imageDownCore;
			if(HasImageDownUriImage) return GetImageFromUriCore(ImageDownUri, palette);
			if(HasImageCollectionImageDown) return ImageCollection.GetImageListImage(Images, ImageDownIndex, palette);
			return null;
		}
		/// <summary>
		/// Goes from the owner to its form and returns the form's look-and-feel, or null when
		/// either one is missing.
		/// </summary>
		ISkinProvider GetSkinProvider() {
			AlertFormCore form = owner != null ? owner.Owner : null;
			if(form == null)
				return null;
			return form.LookAndFeel;
		}
		/// <summary>
		/// Does nothing while disposing or inside an update block. Otherwise it invalidates the
		/// owning button before the base notification.
		/// </summary>
		protected override void OnObjectChanged(string propertyName, object oldValue, object newValue, bool imageSizeChanged = false) {
			if(IsDisposing || IsUpdateLocked) return;
			if(owner != null) owner.Invalidate();
			base.OnObjectChanged(propertyName, oldValue, newValue, imageSizeChanged);
		}
		/// <summary>
		/// Copies fields directly, so no per-field change notification fires, and shares the
		/// source's SVG bitmap object. ImageDown is read through its getter, so a source owner's
		/// skin down image is copied in as a stored image.
		/// </summary>
		protected override void AssignCore(ImageOptions source) {
			base.AssignCore(source);
			if(source is AlertButtonImageOptions) {
				AlertButtonImageOptions imgOpts = source as AlertButtonImageOptions;
				this.imageDownCore = imgOpts.ImageDown;
				this.svgImageDownCore = imgOpts.SvgImageDown;
				this.svgBitmapDownCore = imgOpts.svgBitmapDownCore;
				this.imageDownIndexCore = imgOpts.ImageDownIndex;
				AssignImageDownUri(imgOpts);
			}
		}
		/// <summary>
		/// When the source has no URI image, this URI is reset only if it is non-empty, which
		/// avoids creating one just to reset it. Otherwise the source URI is copied in.
		/// </summary>
		protected void AssignImageDownUri(AlertButtonImageOptions source) {
			if(!source.HasImageDownUriImage) {
				if(HasImageDownUriImage) ImageDownUri.Reset();
			}
			else
				ImageDownUri.Assign(source.ImageDownUri);
		}
		/// <summary>
		/// Returns every down-image source to its default, with the index back at -1.
		/// </summary>
		protected override void ResetCore() {
			base.ResetCore();
			this.imageDownCore = null;
			this.svgImageDownCore = null;
			this.svgBitmapDownCore = null;
			this.imageDownIndexCore = -1;
			if(HasImageDownUriImage) ImageDownUri.Reset();
		}
		/// <summary>
		/// Adds the down-image sources to the base serialization check.
		/// </summary>
		protected override bool ShouldSerializeCore() {
			return base.ShouldSerializeCore() || ImageDown != null || SvgImageDown != null || HasImageDownUriImage || HasImageCollectionImageDown;
		}
	}
	/// <summary>
	/// Check button whose up and down images are the two pin images, taken from the skin when it
	/// provides them.
	/// </summary>
	[ComVisible(true)]
	public class AlertPinButton : AlertPredefinedButton {
		/// <summary>
		/// SetOwner runs before Bounds because the position comes from the form's view info. The
		/// collection's current PredefinedButtonCount selects the control-box slot.
		/// </summary>
		public AlertPinButton(AlertFormCore form, AlertButtonCollection collection) : 
			base(AlertControlHelper.WindowImages.Images[(int)AlertButtonImageIndex.Pin_Up], AlertButtonStyle.CheckButton) {
			SetOwner(form);
			ImageDown = AlertControlHelper.WindowImages.Images[(int)AlertButtonImageIndex.Pin_Down];
			this.Bounds = form.ViewInfo.GetControlBoxElementRectangle(collection.PredefinedButtonCount, this.GetButtonSize());
		}
		protected internal override bool HasSkinImage { get { return HasSkinImageCore((int)AlertButtonImageIndex.Pin_Up); } }
		protected internal override Image SkinImage { get { return GetSkinImage((int)AlertButtonImageIndex.Pin_Up); } }
		protected internal override Size GetSkinImageSize() {
			return GetSkinImageSize((int)AlertButtonImageIndex.Pin_Up);
		}
		protected internal override bool HasSkinImageDown { get { return HasSkinImageCore((int)AlertButtonImageIndex.Pin_Down); } }
		protected internal override Image SkinImageDown { get { return GetSkinImage((int)AlertButtonImageIndex.Pin_Down); } }
		protected internal override Size GetSkinImageDownSize() {
			return GetSkinImageSize((int)AlertButtonImageIndex.Pin_Down);
		}
		public override void OnClick() {
			base.OnClick();
			// Copies Down into the form's Pin after the base click handling.
			Owner.Pin = this.Down;
		}
	}
}
