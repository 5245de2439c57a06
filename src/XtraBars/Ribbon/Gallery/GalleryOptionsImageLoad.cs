/*
 * Holds option and helper types for a ribbon gallery: image-loading settings that copy through
 * Assign, two event-argument types for context buttons, a design-mode site, and per-item image
 * options that add a hover image next to the normal one. GalleryItemImageOptions finds a hover
 * image by checking in turn an SVG image, a plain image, an image URI, and then the owner's
 * HoverImages collection by index. Edits to either image URI reach OnImageUriChanged, which calls
 * OnObjectChanged, which tells the owning GalleryItem to update. The hover URI object is created
 * on first read of HoverImageUri and is disposed together with these options.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Paint;
using DevExpress.XtraBars.Helpers;
using DevExpress.Utils.Design;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.Office.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Text.Internal;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
namespace DevExpress.XtraBars.Ribbon.Gallery
{
	#region GalleryOptions
	[TypeConverter(typeof(ExpandableObjectConverter)), ComVisible(true)]
	public class GalleryOptionsImageLoad : BaseOptions {
		/// <summary>
		/// Defaults match the DefaultValue attributes below: async loading off, random show on, no
		/// animation, and Size.Empty, which ShouldSerializeDesiredThumbnailSize treats as not set.
		/// </summary>
		public GalleryOptionsImageLoad()
			: base() {
			this.asyncLoad = false;
			this.randowShow = true;
			this.animationType = ImageContentAnimationType.None;
			this.desiredThumbnailSize = Size.Empty;
		}
		/// <summary>
		/// Lets internal callers reach the base ShouldSerialize check for a given owner component.
		/// </summary>
		protected internal bool ShouldSerializeCore(IComponent owner) {
			return ShouldSerialize(owner);
		}
		bool asyncLoad;
		[DevExpressXtraBarsLocalizedDescription("GalleryOptionsImageLoadAsyncLoad")]
		[DefaultValue(false)]
		public bool AsyncLoad {
			get { return asyncLoad; }
			set {
				asyncLoad = value;
			}
		}
		ImageContentAnimationType animationType;
		[DevExpressXtraBarsLocalizedDescription("GalleryOptionsImageLoadAnimationType")]
		[DefaultValue(DevExpress.Utils.ImageContentAnimationType.None)]
		public ImageContentAnimationType AnimationType {
			get { return animationType; }
			set {
				animationType = value;
			}
		}
		bool randowShow;
		[DevExpressXtraBarsLocalizedDescription("GalleryOptionsImageLoadRandomShow")]
		[DefaultValue(true)]
		public bool RandomShow {
			get { return randowShow; }
			set {
				randowShow = value;
			}
		}
		/// <summary>
		/// Has no DefaultValue attribute; the ResetDesiredThumbnailSize and
		/// ShouldSerializeDesiredThumbnailSize pair lets the designer reset the value and persist
		/// it only when it is not Size.Empty.
		/// </summary>
		Size desiredThumbnailSize;
		void ResetDesiredThumbnailSize() {
			DesiredThumbnailSize = Size.Empty;
		}
		bool ShouldSerializeDesiredThumbnailSize() {
			return DesiredThumbnailSize != Size.Empty;
		}
		[DevExpressXtraBarsLocalizedDescription("GalleryOptionsImageLoadDesiredThumbnailSize")]
		public Size DesiredThumbnailSize {
			get { return desiredThumbnailSize; }
			set {
				desiredThumbnailSize = value;
			}
		}
		/// <summary>
		/// Copies the backing fields directly, so the property setters are not run; if the source
		/// is any other options type, the call does nothing and the current values stay.
		/// </summary>
		public override void Assign(BaseOptions options) {
			GalleryOptionsImageLoad opt = options as GalleryOptionsImageLoad;		   
			if(opt == null) return;
			animationType = opt.animationType;
			asyncLoad = opt.asyncLoad;
			randowShow = opt.randowShow;
			desiredThumbnailSize = opt.desiredThumbnailSize;
		}
	} 
	#endregion
}
	#region GalleryContextButtonCustomizeEventArgs
namespace DevExpress.XtraBars.Ribbon.Gallery {
	[ComVisible(true)]
	public class GalleryContextButtonCustomizeEventArgs : EventArgs {
		public GalleryContextButtonCustomizeEventArgs(ContextItem item, GalleryItem galleryItem) {
			this.Item = item;
			this.GalleryItem = galleryItem;
		}
		public ContextItem Item { get; private set; }
		public GalleryItem GalleryItem { get; private set; }
	}
	#endregion
	[ComVisible(true)]
	public class GalleryContextButtonToolTipEventArgs : EventArgs {
		GalleryItem galleryItem;
		ContextButtonToolTipEventArgs contextToolTipArgs;
		/// <summary>
		/// Wraps the context button's tooltip arguments: Item and Value are read from them, and
		/// setting Text writes into the wrapped object, so a handler's text reaches the original
		/// arguments.
		/// </summary>
		public GalleryContextButtonToolTipEventArgs(GalleryItem galleryItem, ContextButtonToolTipEventArgs contextToolTipArgs) {
			this.galleryItem = galleryItem;
			this.contextToolTipArgs = contextToolTipArgs;
		}
		public GalleryItem GalleryItem { get { return galleryItem; } }
		public ContextItem Item { get { return contextToolTipArgs.Item; } }
		public object Value { get { return contextToolTipArgs.Value; } }
		public string Text { get { return contextToolTipArgs.Text; } set { contextToolTipArgs.Text = value; } }
	}
}
namespace DevExpress.XtraBars.Ribbon {
	/// <summary>
	/// Minimal site for gallery objects: it gives no services, always reports design mode, and
	/// takes its Name from the component's full type name.
	/// </summary>
	[ComVisible(true)]
	public class GalleryObjectSite : ISite, IServiceProvider {
		IComponent component;
		IContainer container;
		bool disposed;
		public GalleryObjectSite(IComponent component, IContainer container) {
			this.component = component;
			this.container = container;
		}
		object IServiceProvider.GetService(Type type) { return null; }
		IComponent ISite.Component { get { return component; } }
		IContainer ISite.Container { get { return container; } }
		bool ISite.DesignMode { get { return true; } }
		/// <summary>
		/// Assigning Name is ignored; the getter always recomputes it from the component type.
		/// </summary>
		string ISite.Name { get { return component.GetType().FullName; } set { } }
		public bool Disposed { get { return disposed; } set { disposed = value; } }
	}
	[ComVisible(true)]
	public class GalleryItemImageOptions : ImageCollectionImageOptions {
		GalleryItem ownerCore;
		Image hoverImageCore;
		DxImageUri hoverImageUriCore;
		/// <summary>
		/// -1 means no hover image index; the HoverImageIndex setter turns any negative value into
		/// -1.
		/// </summary>
		int hoverImageIndexCore = -1;
		public GalleryItemImageOptions(GalleryItem owner) { 
			// The owner item is kept both as the base image client and as the local owner used for
			// image collections and change notification.
			clientCore = ownerCore = owner;
		}
		/// <summary>
		/// Unsubscribes before disposing so the hover URI no longer calls back; ownerCore is
		/// cleared last, after which GetImageCollection returns null.
		/// </summary>
		protected override void OnDisposing() {
			if(hoverImageUriCore != null) {
				hoverImageUriCore.Changed -= new ImageUriChangedEventHandler(OnImageUriChanged);
				hoverImageUriCore.Dispose();
			}
			base.OnDisposing();
			ownerCore = null;
		}
		protected override void SetImageUriClientCore(IDXImageUriClient client) {
			base.SetImageUriClientCore(client);
			// Keeps the hover URI's client in step with the main URI's client, but only when the
			// hover URI already exists, so the lazy getter does not create it.
			if(hoverImageUriCore != null)
				HoverImageUri.SetClient(client);
		}
		protected override object GetImageCollection() {
			if(ownerCore == null) return null;
			return ownerCore.Images;
		}
		[Browsable(false)]
		public override bool HasImage { get { return base.HasImage || HasHoverImage; } }
		[Browsable(false)]
		public bool HasHoverImage { get { return HoverImage != null || SvgImage != null || HasHoverImageUriImage || HasHoverImageCollectionImage; } }
		[Browsable(false)]
		public bool HasHoverSvgImage { get { return SvgImage != null || (HasHoverImageUriImage && hoverImageUriCore.HasSvgImage) || HasHoverSvgImageCollectionImage; } }
		[Browsable(false)]
		public bool HasHoverImageCollectionImage { get { return ImageCollection.IsImageListImageExists(HoverImages, HoverImageIndex); } }
		[Browsable(false)]
		public bool HasHoverSvgImageCollectionImage { get { return ImageCollection.IsSvgImageExists(HoverImages, HoverImageIndex); } }
		[Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		[SmartTagProperty("Image", "Image", 0, SmartTagActionType.RefreshAfterExecute)]
		[DXCategory(CategoryName.Appearance)]
		public override Image Image {
			get { return base.Image; }
			set { base.Image = value; }
		}
		[Category("Appearance"), SmartTagProperty("HoverImage", "Image", 1, SmartTagActionType.RefreshAfterExecute)]
		[Editor("DevExpress.Utils.Design.DXImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor)), DefaultValue((string)null)]
		public Image HoverImage {
			get { return hoverImageCore; }
			set {
				SetValue<Image>(ref hoverImageCore, value, "HoverImage", (Action)null, (Action)null);
			}
		}
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Editor("DevExpress.Utils.Design.DxImageUriEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		[SmartTagProperty("ImageUri", "Image", 2, SmartTagActionType.RefreshAfterExecute), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DXCategory(CategoryName.Appearance)]
		public override DxImageUri ImageUri {
			get { return base.ImageUri; }
			set { base.ImageUri = value; }
		}
		[Browsable(false)]
		public bool HasHoverImageUriImage { get { return hoverImageUriCore != null && !hoverImageUriCore.IsEmpty; } }
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DXCategory(CategoryName.Appearance), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[SmartTagProperty("HoverImageUri", "Image", 3, SmartTagActionType.RefreshAfterExecute)]
		[Editor("DevExpress.Utils.Design.DxImageUriEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		public DxImageUri HoverImageUri {
			get {
				// First read creates the URI, binds it to the owner item and subscribes to
				// Changed, so later edits made through the returned object reach
				// OnImageUriChanged.
				if(hoverImageUriCore == null) {
					hoverImageUriCore = new DxImageUri();
					if(ownerCore != null)
						hoverImageUriCore.SetClient(ownerCore);
					hoverImageUriCore.Changed += new ImageUriChangedEventHandler(OnImageUriChanged);
				}
				return hoverImageUriCore;
			}
			set {
				// Replacing the whole URI object goes through OnImageUriObjectChanged with the old
				// and new values.
				SetValue<DxImageUri>(ref hoverImageUriCore, value, "HoverImageUri",
					(v1,v2) => OnImageUriObjectChanged(v1,v2), null);
			}
		}
		protected bool ShouldSerializeHoverImageUri() {
			// Returns false while the hover URI has never been created, so a serialization check
			// does not create one.
			return hoverImageUriCore != null && hoverImageUriCore.ShouldSerialize();
		}
		protected void ResetHoverImageUri() {
			if(hoverImageUriCore != null)
				hoverImageUriCore.Reset();
		}
		[Editor("DevExpress.Utils.Design.SvgImageEditor, " + AssemblyInfo.SRAssemblyDesign, typeof(UITypeEditor))]
		[SmartTagProperty("SvgImage", "Image", 4, SmartTagActionType.RefreshAfterExecute), DXCategory(CategoryName.Appearance)]
		public override DevExpress.Utils.Svg.SvgImage SvgImage { get { return base.SvgImage; } set { base.SvgImage = value; } }
		[Category("Appearance"), DefaultValue(-1)]
		[Editor(typeof(ImageIndexesEditor), typeof(UITypeEditor))]
		[ImageList("Images")]
		[SmartTagProperty("ImageIndex", "Image", 5, SmartTagActionType.RefreshAfterExecute)]
		public override int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; } }
		[Category("Appearance"), DefaultValue(-1)]
		[Editor(typeof(ImageIndexesEditor), typeof(UITypeEditor))]
		[ImageList("HoverImages")]
		[SmartTagProperty("HoverImageIndex", "Image", 6, SmartTagActionType.RefreshAfterExecute)]
		public int HoverImageIndex {
			get { return hoverImageIndexCore; }
			set {
				// For example, assigning -5 stores -1, the same as no index.
				SetValue<int>(ref hoverImageIndexCore, value < 0 ? -1 : value, "HoverImageIndex", (Action)null, (Action)null);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object HoverImages { get { return ownerCore.HoverImages; } }
		public Size GetHoverImageSize() {
			// Size lookup follows the hover priority: SVG at SvgImageSize, then the plain image's
			// own size, then the URI image size, and last the size of the indexed entry in
			// HoverImages.
			if(HasHoverSvgImage)
				return GetSvgImageSize(SvgImage, SvgImageSize, Size.Empty);
			if(HoverImage != null)
				return HoverImage.Size;
			if(HasHoverImageUriImage)
				return hoverImageUriCore.GetImageSize();			
			return ImageCollection.GetImageListImageSize(HoverImages, HoverImageIndex);
		}
		protected override void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
			// A sender that is not the hover URI is reported as ImageUri; the change is always
			// passed on as one that may alter the image size.
			string propertyName = sender == hoverImageUriCore ? "HoverImageUri" : "ImageUri";
			OnObjectChanged(propertyName, sender as DxImageUri, sender as DxImageUri, true);
		}
		protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
			// Hover index and hover URI changes also make the owner refresh its gallery; every
			// change, hover or not, then calls OnPropertiesChanged on the owner.
			base.OnObjectChanged(propertyName, imageSizeChanged);
			if(propertyName == "HoverImageIndex" || propertyName == "HoverImageUri")
				ownerCore.RefreshGallery();			
			ownerCore.OnPropertiesChanged();
		}
		/// <summary>
		/// The first match wins: an SVG bitmap, then HoverImage, then the hover URI, then
		/// HoverImages at HoverImageIndex. For example, with both HoverImage and HoverImageIndex 2
		/// set, HoverImage is returned; with none of them set the result is null.
		/// </summary>
		public Image GetHoverImage(Size svgImageSize, bool scaleSvgImageSize = true, ISvgPaletteProvider palette = null) {
			if(HasSvgBitmap)
				return GetImageFromSvg(svgImageSize, scaleSvgImageSize, palette);
			if(HoverImage != null)
				return HoverImage;
			if(HasHoverImageUriImage)
				return ImageOptions.GetImageFromUriCore(HoverImageUri, palette);
			if(HasHoverImageCollectionImage)
				return ImageCollection.GetImageListImage(HoverImages, HoverImageIndex, palette, svgImageSize);
			return null;
		}
		protected override void AssignCore(ImageOptions source) {			
			// Base values are copied first; hover values are copied only when the source is also
			// GalleryItemImageOptions, otherwise the current hover values stay.
			base.AssignCore(source);
			GalleryItemImageOptions imageOptions = source as GalleryItemImageOptions;
			if(imageOptions != null) {
				hoverImageCore = imageOptions.HoverImage;
				hoverImageIndexCore = imageOptions.HoverImageIndex;
				AssignHoverImageUri(imageOptions);
			}
		}
		protected void AssignHoverImageUri(GalleryItemImageOptions source) {
			// If the source has no hover URI image, ours is reset only when it has one, so no
			// empty URI object is created just to clear it.
			if(!source.HasHoverImageUriImage) {
				if(HasHoverImageUriImage)
					HoverImageUri.Reset();
				return;
			}
			HoverImageUri.Assign(source.HoverImageUri);
		}
		protected override void ResetCore() {
			base.ResetCore();
			hoverImageCore = null;
			// Checking HasHoverImageUriImage first avoids creating the URI object through the
			// getter only to reset it.
			if(HasHoverImageUriImage)
				HoverImageUri.Reset();
			hoverImageIndexCore = -1;
		}
		protected override bool ShouldSerializeCore() {
			// Persist when the base options need it or any hover value differs from its default:
			// an image, a non-empty URI, or an index other than -1.
			return base.ShouldSerializeCore() || HoverImage != null || HasHoverImageUriImage || HoverImageIndex != -1;
		}
	}
}
