/*
 * Holds three image sources (a raster Image, an SVG image with an optional size, and a DxImageUri)
 * and resolves them to one Image or size, trying SVG, then raster, then uri. Each setter passes
 * through SetValue, which skips equal values, allows a veto in OnObjectChanging, runs the
 * property's own callback and then raises Changed. A BeginUpdate counter keeps Changed silent
 * until the outermost EndUpdate. The uri is created on demand and stays subscribed to while
 * attached. ImageCollectionImageOptions falls back to an image-list index when no own source
 * yields an image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.Utils.Svg;
namespace DevExpress.Utils {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageOptions : IDisposable {
		Image image;
		SvgImage svgImage;
		SvgBitmap svgBitmap;
		Size svgImageSize;
		DxImageUri imageUri;
		/// <summary>
		/// Nesting depth of BeginUpdate; Changed stays silent while it is non-zero.
		/// </summary>
		int lockUpdate;
		protected IDXImageUriClient clientCore;
		public event ImageOptionsChangedEventHandler Changed;
		public virtual Image Image {
			get { return image; }
			set {
				// The old value is read before SetValue assigns the field, so the callback gets
				// both; the other setters follow the same pattern.
				Image old = image;
				SetValue(ref image, value, "Image", () => OnImageChanged(old, image));
			}
		}
		public virtual SvgImage SvgImage {
			get { return svgImage; }
			set {
				SvgImage old = svgImage;
				SetValue(ref svgImage, value, "SvgImage", () => OnSvgImageChanged(old, svgImage));
			}
		}
		public Size SvgImageSize {
			get { return svgImageSize; }
			set {
				Size old = svgImageSize;
				SetValue(ref svgImageSize, value, "SvgImageSize", () => OnSvgImageSizeChanged(old, svgImageSize));
			}
		}
		public virtual DxImageUri ImageUri {
			get {
				// Creates and hooks up an empty uri on first read, so reading ImageUri is enough
				// to subscribe to its changes.
				if(imageUri == null) OnImageUriObjectChanged(null, imageUri = new DxImageUri());
				return imageUri;
			}
			set {
				DxImageUri old = imageUri;
				SetValue(ref imageUri, value, "ImageUri", () => OnImageUriObjectChanged(old, imageUri));
			}
		}
		public virtual bool HasImage { get { return Image != null || HasSvgImage || HasImageUriImage; } }
		public virtual bool HasSvgImage { get { return SvgImage != null; } }
		/// <summary>
		/// Reads the field rather than the property, so this check never creates a uri.
		/// </summary>
		public bool HasImageUriImage { get { return imageUri != null && !imageUri.IsEmpty; } }
		protected virtual SvgBitmap SvgBitmap { get { return svgBitmap; } }
		protected bool HasSvgBitmap { get { return SvgBitmap != null; } }
		protected bool IsUpdateLocked { get { return lockUpdate != 0; } }
		protected bool IsDisposing { get; private set; }
		/// <summary>
		/// The order is fixed: with both SvgImage and Image set, the SVG rendering is returned and
		/// Image is not used.
		/// </summary>
		public virtual Image GetImage(Size svgImageSize, bool scaleSvgImageSize = true, ISvgPaletteProvider palette = null) {
			if(HasSvgImage) return GetImageFromSvg(svgImageSize, scaleSvgImageSize, palette);
			if(Image != null) return Image;
			return HasImageUriImage ? GetImageFromUri(palette) : null;
		}
		public Image GetImage(ISvgPaletteProvider palette) {
			return GetImage(Size.Empty, true, palette);
		}
		public virtual Size GetImageSize() {
			if(HasSvgImage) return GetSvgImageSize(SvgImage, SvgImageSize);
			if(Image != null) return Image.Size;
			return HasImageUriImage ? GetImageFromUriSize() : Size.Empty;
		}
		protected virtual Image GetImageFromSvg(Size svgImageSize, bool scaleSvgImageSize, ISvgPaletteProvider palette) {
			return SvgBitmap.Render(palette);
		}
		protected Size GetSvgImageSize(SvgImage svgImage, Size svgImageSize, Size defaultSize = default(Size)) {
			// Example: 32x32 is returned as is; Size.Empty yields defaultSize, which is itself
			// Size.Empty when omitted.
			return svgImageSize.IsEmpty ? defaultSize : svgImageSize;
		}
		protected Image GetImageFromUri(ISvgPaletteProvider palette) {
			return GetImageFromUriCore(ImageUri, palette);
		}
		protected Size GetImageFromUriSize() {
			return ImageUri.GetImageSize();
		}
		protected internal static Image GetImageFromUriCore(DxImageUri imageUri, ISvgPaletteProvider palette) {
			return imageUri.GetImage(palette);
		}
		protected void SetValue<T>(ref T field, T value, string propertyName = null, Action onChanged = null, Action onChanging = null) {
			// An equal value or a veto ends the call before the field, the callbacks or Changed
			// are touched; null to null counts as equal.
			if(Equals(field, value) || !OnObjectChanging(propertyName, value)) return;
			object oldValue = field;
			// onChanging sees the old field value and onChanged the new one; OnObjectChanged runs
			// after both.
			if(onChanging != null) onChanging();
			field = value;
			if(onChanged != null) onChanged();
			OnObjectChanged(propertyName, oldValue, value);
		}
		protected virtual bool OnObjectChanging(string propertyName, object newValue, bool imageSizeChanging = false) {
			return true;
		}
		protected virtual void OnObjectChanged(string propertyName, object oldValue, object newValue, bool imageSizeChanged = false) {
			OnObjectChanged(propertyName, imageSizeChanged);
		}
		protected virtual void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
			// Silent while disposing or inside an update block; EndUpdate raises once when the
			// block closes.
			if(IsDisposing || IsUpdateLocked) return;
			if(Changed != null) Changed(this, new ImageOptionsChangedEventArgs());
		}
		protected virtual void OnImageChanged(Image oldImage, Image image) { }
		protected virtual void OnSvgImageChanged(SvgImage oldSvgImage, SvgImage svgImage) {
			// Each new SVG image gets a new SvgBitmap; clearing SvgImage drops the bitmap.
			svgBitmap = svgImage != null ? new SvgBitmap(svgImage) : null;
		}
		protected virtual void OnSvgImageSizeChanged(Size oldSize, Size size) { }
		protected virtual void OnImageUriChanged(object sender, ImageUriChangedEventArgs e) {
			OnObjectChanged("ImageUri", true);
		}
		protected virtual void OnImageUriObjectChanged(DxImageUri prevImageUri, DxImageUri imageUri) {
			// The old uri is unhooked first; a null new uri, as OnDisposing passes, only unhooks.
			if(prevImageUri != null) prevImageUri.Changed -= OnImageUriChanged;
			if(imageUri == null) return;
			imageUri.SetClient(clientCore);
			imageUri.Changed += OnImageUriChanged;
		}
		protected virtual void SetImageUriClientCore(IDXImageUriClient client) {
			clientCore = client;
			// An existing uri gets the client now; a uri created later gets it in
			// OnImageUriObjectChanged.
			if(imageUri != null) imageUri.SetClient(client);
		}
		public void BeginUpdate() { lockUpdate++; }
		public void CancelUpdate() { lockUpdate--; }
		public void EndUpdate() {
			// Example: Begin, Begin, End leaves the count at 1 and raises nothing; the next End
			// reaches 0 and raises Changed once, with no property name.
			if(--lockUpdate == 0) OnObjectChanged(null);
		}
		// Assign copies without raising Changed; Reset raises it once.
		public void Assign(ImageOptions source) {
			BeginUpdate();
			// CancelUpdate releases the lock even if AssignCore throws, and it raises no Changed.
			try { AssignCore(source); }
			finally { CancelUpdate(); }
		}
		public void Reset() {
			BeginUpdate();
			try { ResetCore(); }
			finally { EndUpdate(); }
		}
		public bool ShouldSerialize() {
			return ShouldSerializeCore();
		}
		protected virtual void AssignCore(ImageOptions source) {
			Image = source.Image;
			SvgImage = source.SvgImage;
			SvgImageSize = source.SvgImageSize;
			// The uri is touched only when one side has a uri image, so copying between options
			// without one creates none through the getter.
			if(source.HasImageUriImage) ImageUri.Assign(source.ImageUri);
			else if(HasImageUriImage) ImageUri.Reset();
		}
		protected virtual void ResetCore() {
			Image = null;
			SvgImage = null;
			SvgImageSize = Size.Empty;
			if(HasImageUriImage) ImageUri.Reset();
		}
		protected virtual bool ShouldSerializeCore() {
			return Image != null || SvgImage != null || !SvgImageSize.IsEmpty || HasImageUriImage;
		}
		public void Dispose() {
			if(IsDisposing) return;
			// Set first, so changes made in OnDisposing raise nothing and a repeated Dispose
			// returns at once.
			IsDisposing = true;
			OnDisposing();
		}
		protected virtual void OnDisposing() {
			OnImageUriObjectChanged(imageUri, null);
			Changed = null;
		}
	}
	public class ImageCollectionImageOptions : ImageOptions {
		/// <summary>
		/// -1 means no collection image; ResetCore and ShouldSerializeCore compare against it.
		/// </summary>
		int imageIndex = -1;
		public virtual int ImageIndex {
			get { return imageIndex; }
			set { SetValue(ref imageIndex, value, "ImageIndex", OnImageIndexChanged); }
		}
		public object Images { get { return GetImageCollection(); } }
		protected virtual object GetImageCollection() { return null; }
		protected virtual void OnImageIndexChanged() { }
		public bool HasImageCollectionImage {
			get { return ImageCollection.IsImageListImageExists(Images, ImageIndex); }
		}
		public override bool HasImage { get { return base.HasImage || HasImageCollectionImage; } }
		public override Image GetImage(Size svgImageSize, bool scaleSvgImageSize = true, ISvgPaletteProvider palette = null) {
			// Own sources win; the collection is asked only when the base returns null.
			return base.GetImage(svgImageSize, scaleSvgImageSize, palette) ?? GetImageFromImageCollection(svgImageSize, palette);
		}
		public override Size GetImageSize() {
			Size size = base.GetImageSize();
			// The collection size is used only when the base size is empty.
			return size.IsEmpty ? GetImageCollectionImageSize() : size;
		}
		protected Image GetImageFromImageCollection(Size svgImageSize, ISvgPaletteProvider palette) {
			return ImageCollection.GetImageListImage(Images, ImageIndex, palette, svgImageSize);
		}
		protected Size GetImageCollectionImageSize() {
			return HasImageCollectionImage ? ImageCollection.GetImageListImageSize(Images, ImageIndex) : Size.Empty;
		}
		/// <summary>
		/// As the base SetValue; onChanged is given the old and the new value.
		/// </summary>
		protected void SetValue<T>(ref T field, T value, string propertyName, Action<T, T> onChanged, Action onChanging = null) {
			// Read before the base overload assigns the field, then handed to onChanged together
			// with the new value.
			T oldValue = field;
			SetValue(ref field, value, propertyName, onChanged != null ? () => onChanged(oldValue, value) : (Action)null, onChanging);
		}
		protected override void AssignCore(ImageOptions source) {
			base.AssignCore(source);
			ImageCollectionImageOptions options = source as ImageCollectionImageOptions;
			// Written to the field, so OnImageIndexChanged does not run; with a source of another
			// type the index stays as it was.
			if(options != null) imageIndex = options.ImageIndex;
		}
		protected override void ResetCore() {
			base.ResetCore();
			imageIndex = -1;
		}
		protected override bool ShouldSerializeCore() {
			// A non-default index alone makes the options worth serializing.
			return base.ShouldSerializeCore() || ImageIndex != -1;
		}
	}
}
