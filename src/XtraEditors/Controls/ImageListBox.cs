using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraEditors.ViewInfo;
namespace DevExpress.XtraEditors.Controls {
    /// <summary>
    /// Keeps each item linked to the owning list box and forwards item changes as list
    /// notifications.
    /// </summary>
    [ComVisible(true)]
    public class ImageListBoxItemCollection : ListBoxItemCollection, IEnumerable<ImageListBoxItem> {
        BaseImageListBoxControl imageListBox;
        public ImageListBoxItemCollection() : base() {
            this.imageListBox = null;
        }
        protected override ListBoxItem CreateItem(object value, string description) {
            return new ImageListBoxItem(value, description);
        }
        [DevExpressXtraEditorsLocalizedDescription("ImageListBoxItemCollectionItem")]
        public new ImageListBoxItem this[int index] {
            get { return List[index] as ImageListBoxItem; }
            set { List[index] = value; }
        }
        /// <summary>
        /// Items are looked up by reference. Any other value is matched against item values.
        /// </summary>
        public override int IndexOf(object value) {
            if(value is ImageListBoxItem)
                return base.IndexOf(value);
            return IndexOfValue(value);
        }
        protected internal BaseImageListBoxControl ImageListBox {
            get { return imageListBox; }
            set { imageListBox = value; }
        }
        public void AddRange(ImageListBoxItem[] items) {
            base.AddRange(items);
        }
        /// <summary>
        /// Plain values are wrapped in a new item, so the list only ever holds ImageListBoxItem
        /// instances.
        /// </summary>
        public override int Add(object value) {
            if (value is ImageListBoxItem)
                return base.Add(value);
            return base.Add(new ImageListBoxItem(value));
        }
        public int Add(object value, int imageIndex) {
            return Add(new ImageListBoxItem(value, imageIndex));
        }
        /// <summary>
        /// Items get the collection's owner at the moment they are added. Setting ImageListBox
        /// later does not update items already in the list.
        /// </summary>
        protected override void Attach(object item) {
            ((ImageListBoxItem)item).ItemChanged += new EventHandler(OnItemChanged);
            ((ImageListBoxItem)item).ImageListBox = ImageListBox;
        }
        /// <summary>
        /// Clearing the owner means a removed item no longer resolves images from the list box's
        /// ImageList.
        /// </summary>
        protected override void Detach(object item) {
            ((ImageListBoxItem)item).ItemChanged -= new EventHandler(OnItemChanged);
            ((ImageListBoxItem)item).ImageListBox = null;
        }
        /// <summary>
        /// Maps a change inside one item to an ItemChanged list notification at that item's index.
        /// </summary>
        protected virtual void OnItemChanged(object sender, EventArgs e) {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, IndexOf(sender as ListBoxItem), -1));
        }
        IEnumerator<ImageListBoxItem> IEnumerable<ImageListBoxItem>.GetEnumerator() {
            foreach (ImageListBoxItem item in InnerList) yield return item;
        }
    }

    /// <summary>
    /// Image options for one item. The image collection is resolved through the item's list box.
    /// </summary>
    [ComVisible(true)]
    public class ImageListBoxItemImageOptions : ImageCollectionImageOptions, ISkinElementDataProvider {
        ImageListBoxItem owner;
        public ImageListBoxItemImageOptions() : base() {
        }
        public ImageListBoxItemImageOptions(ImageListBoxItem owner) {     
            this.owner = owner;
        }
        protected override void OnDisposing() {
            base.OnDisposing();
            this.owner = null;
        }
        protected internal void SetOwner(ImageListBoxItem owner) {
            this.owner = owner;
        }
        protected override object GetImageCollection() {
            // With no owner item, or an item not in a list box, there is no collection, so an
            // ImageIndex resolves to no image.
            if(owner == null || owner.ImageListBox == null) return null;
            return owner.ImageListBox.ImageList;
        }
        /// <summary>
        /// Every option change is reported through the owner item, which raises the collection's
        /// ItemChanged notification.
        /// </summary>
        protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
            base.OnObjectChanged(propertyName, imageSizeChanged);
            if(owner != null)
                owner.Changed();
        }
        SkinProductId ISkinElementDataProvider.ProductId {
            get { return SkinProductId.Common; }
        }
        string ISkinElementDataProvider.ElementName {
            get { return CommonSkins.SkinHighlightedItem; }
        }
    }
    /// <summary>
    /// Marks an item class constructor that is preferred when items are created.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor)]
    [ComVisible(true)]
    public class ImageListBoxItemPrefferedContructorAttribute : Attribute {
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItemPrefferedContructorAttribute class.
        /// </summary>
        public ImageListBoxItemPrefferedContructorAttribute()
            : base() {
        }
    }
    /// <summary>
    /// Represents a specialized <see cref="Controls.ListBoxItem"/> that can be hosted in the ListBoxControl.
    /// </summary>
    [
    TypeConverter("DevExpress.XtraEditors.Design.ImageListBoxItemTypeConverter, DevExpress.XtraEditors.v18.1.Design")
    ]
    [ComVisible(true)]
    public class ImageListBoxItem : ListBoxItem {
        BaseImageListBoxControl imageListBox;
        string description;
        ImageListBoxItemImageOptions imageOptionsCore;
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class.
        /// </summary>
        [ImageListBoxItemPrefferedContructor()]
        public ImageListBoxItem() : this(null) { }
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        [ImageListBoxItemPrefferedContructor()]
        public ImageListBoxItem(object value) : this(value, string.Empty) { }
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value and description.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        [ImageListBoxItemPrefferedContructor()]
        public ImageListBoxItem(object value, string description) : this(value, description, null, null) { }
        
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value, description and imageOptions.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        /// <param name="imageOptions">An ImageListBoxItemImageOptions that specifies the item's image options.</param>
        /// <param name="tag">An Object that represents the item's tag.</param>
        [ImageListBoxItemPrefferedContructorAttribute()]
        public ImageListBoxItem(object value, string description, ImageListBoxItemImageOptions imageOptions, object tag) : base(value, tag) {
            this.description = description;
            this.imageListBox = null;
            // The given options are copied into this item's own options. With null, the defaults
            // stay in place.
            if(imageOptions != null)
                ImageOptions.Assign(imageOptions);
        }
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value and description.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        /// <param name="tag">An Object that represents the item's tag.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageListBoxItem(object value, string description, object tag) : this(value, description, -1, tag) { }
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value and image index.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="imageIndex">An Integer value that specifies the index of an image assigned to the item.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageListBoxItem(object value, int imageIndex) : this(value, string.Empty, imageIndex) { }
        
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value, description and image index.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        /// <param name="imageIndex">An Integer value that specifies the index of an image assigned to the item.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageListBoxItem(object value, string description, int imageIndex) : this(value, description, imageIndex, null) { }
        
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value, description, image index and tag.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        /// <param name="imageIndex">An Integer value that specifies the index of an image assigned to the item.</param>
        /// <param name="tag">An Object that represents the item's tag.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageListBoxItem(object value, string description, int imageIndex, object tag) : this(value, description, imageIndex, tag, null) { }
        /// <summary>
        /// Initializes a new instance of the ImageListBoxItem class with the specified value, description, image index, tag and image.
        /// </summary>
        /// <param name="value">An Object that represents the item’s value.</param>
        /// <param name="description">A String value representing the ImageListBoxItem's description.</param>
        /// <param name="imageIndex">An Integer value that specifies the index of an image assigned to the item.</param>
        /// <param name="tag">An Object that represents the item's tag.</param>
        /// <param name="image">An Image that is assigned to the item.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ImageListBoxItem(object value, string description, int imageIndex, object tag, Image image) : base(value, tag) {
            this.description = description;
            // Setting ImageIndex and Image creates the ImageOptions instance, so both values live
            // in the options rather than in the item.
            ImageIndex = imageIndex;
            this.Image = image;
            this.imageListBox = null;
        }
        /// <summary>
        /// Gets the item's image options.
        /// </summary>
        [DevExpressXtraEditorsLocalizedDescription("ImageListBoxItemImageOptions")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageListBoxItemImageOptions ImageOptions {
            get {
                // Options are created on first access. A derived class can supply its own through
                // CreateImageOptions.
                if(imageOptionsCore == null)
                    imageOptionsCore = CreateImageOptions();
                return imageOptionsCore;
            }
        }
        protected virtual ImageListBoxItemImageOptions CreateImageOptions() {
            return new ImageListBoxItemImageOptions(this);
        }
        /// <summary>
        /// Gets or sets the index of an image associated with the ImageListBoxItem.
        /// </summary>
        [DevExpressXtraEditorsLocalizedDescription("ImageListBoxItemImageIndex")]
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Editor(typeof(DevExpress.Utils.Design.ImageIndexesEditor), typeof(UITypeEditor)),
        DevExpress.Utils.ImageList("Images"),
        DefaultValue(-1),
        EditorBrowsable(EditorBrowsableState.Never)
        ]
        public virtual int ImageIndex {
            get { return ImageOptions.ImageIndex; }
            set { ImageOptions.ImageIndex = value; }
        }

        /// <summary>
        /// Gets or sets the image of the item.
        /// </summary>
        [
        DefaultValue(null), Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual Image Image {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        /// <summary>
        /// Gets an ImageCollection object that provides images to the ImageListBoxControl.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        EditorBrowsable(EditorBrowsableState.Never)
        ]
        public object Images {
            get {
                // Null until the item is attached to a list box.
                if (ImageListBox == null) return null;
                return ImageListBox.ImageList;
            }
        }

        /// <summary>
        /// Gets or sets the text that identifies the item.
        /// </summary>
        [DefaultValue("")]
        public virtual string Description {
            get { return description; }
            set {
                // Changed is raised only when the text actually differs.
                if(Description != value) {
                    description = value;
                    Changed();
                }
            }
        }
        public override string ToString() {
            // Falls back to the base text when Description is null or empty.
            if(!string.IsNullOrEmpty(Description))
                return Description;
            return base.ToString();
        }
        protected internal virtual Image GetImage(ISkinProvider skinProvider, ObjectState state) {
            // A skin image for the given state takes precedence, and the plain Image is the
            // fallback.
            return ImageOptions.GetSkinImage(skinProvider, state) ?? Image; 
        }
        protected internal virtual Size GetImageSize() {
            Image image = Image;
            // Image normally returns ImageOptions.Image, so this branch applies only when a
            // derived class overrides Image to return something else. In that case the image's own
            // size is used.
            if(image != null && !object.ReferenceEquals(image, ImageOptions.Image))
                return image.Size;
            return ImageOptions.GetImageSize();
        }
        protected internal BaseImageListBoxControl ImageListBox {
            get { return imageListBox; }
            set { imageListBox = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Behaviors {
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils.Behaviors.Common;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Behaviors;


    /// <summary>
    /// Supplies generated placeholder glyphs to an ImageListBoxControl. Handlers return the glyph
    /// for a text through the callback in StubGlyphEventArgs.
    /// </summary>
    [ComVisible(true)]
    public class StubGlyphBehaviorSourceForImageListBox : DevExpress.Utils.Behaviors.Common.IStubGlyphBehaviorSource, IBehaviorSource, IDisposable {
        protected ImageListBoxControl source;

        /// <summary>
        /// Protected, so instances come only from the factory passed in Register.
        /// </summary>
        protected StubGlyphBehaviorSourceForImageListBox(ImageListBoxControl source) {
            this.source = source;
        }

        event EventHandler<StubGlyphEventArgs> DevExpress.Utils.Behaviors.Common.IStubGlyphBehaviorSource.StubGlyph {
            add {
                source.DrawItem += new ListBoxDrawItemEventHandler(Source_DrawItem);
                // Any list change or skin style change rebuilds the whole image collection.
                source.Items.ListChanged += Items_CollectionChanged;
                source.LookAndFeel.StyleChanged += LookAndFeel_StyleChanged;
                // The handler must be added before UpdateImageCollection runs, because that method
                // returns early while InternalEvent is null. This first call gives glyphs to items
                // already in the list.
                InternalEvent += value;
                UpdateImageCollection(source);
            }
            remove {
                // The new delegates compare equal to the ones added, because they share the same
                // target and method, so these removals detach them.
                source.DrawItem -= new ListBoxDrawItemEventHandler(Source_DrawItem);
                source.Items.ListChanged -= Items_CollectionChanged;
                source.LookAndFeel.StyleChanged -= LookAndFeel_StyleChanged;
                InternalEvent -= value;
            }
        }

        void Source_DrawItem(object sender, ListBoxDrawItemEventArgs e) {
            // Drawing is taken over only in bound mode. Otherwise items are drawn from the
            // collection built by UpdateImageCollection through their ImageIndex.
            if (!source.IsBoundMode)
                return;
            var item = e.GetItemInfo() as XtraEditors.ViewInfo.ImageListBoxViewInfo.ImageItemInfo;

            if (item == null)
                return;

            // The default drawing runs first and Handled stops the control drawing the item again.
            // The glyph is then painted over the item's image rectangle.
            e.DefaultDraw();
            e.Handled = true;


            Image imageToDraw = null;
            if (InternalEvent != null)
                InternalEvent(null, new StubGlyphEventArgs(i => imageToDraw = i, source.LookAndFeel, item.Text));
            // If no handler returns an image, the default drawing is all that shows.
            if (imageToDraw == null)
                return;
            e.Graphics.DrawImage(imageToDraw, item.ImageRect);
        }

        private event EventHandler<StubGlyphEventArgs> InternalEvent;
        void IDisposable.Dispose() {
            source = null;
            GC.SuppressFinalize(this);
        }

        void Items_CollectionChanged(object sender, ListChangedEventArgs e) {
            UpdateImageCollection(source);
        }
        void LookAndFeel_StyleChanged(object sender, EventArgs e) {
            UpdateImageCollection(source);
        }
        private void UpdateImageCollection(ImageListBoxControl imageListBoxEdit) {
            // Without subscribers, the current ImageList and item indexes are left as they are.
            if (InternalEvent == null)
                return;
            var imageCollection = new ImageCollection();
            Image fakeImageToSize = null;
            // The glyph for the sample text "A" only sets the collection's image size. If no
            // handler supplies an image, the new collection keeps its default size.
            InternalEvent.Invoke(imageListBoxEdit, new StubGlyphEventArgs(image => fakeImageToSize = image, imageListBoxEdit.LookAndFeel, "A"));
            if (fakeImageToSize != null)
                imageCollection.ImageSize = fakeImageToSize.Size;
            // A new collection replaces the control's ImageList on every rebuild, so image indexes
            // are reassigned from zero each time.
            imageListBoxEdit.ImageList = imageCollection;
            foreach (ImageListBoxItem item in imageListBoxEdit.Items) {
                if (item != null) {
                    // Glyph text comes from Value, with null treated as an empty string.
                    // Source_DrawItem uses the item's display text instead.
                    InternalEvent(imageListBoxEdit, new StubGlyphEventArgs(image => imageCollection.Images.Add(image), imageListBoxEdit.LookAndFeel, (item.Value ?? String.Empty).ToString()));
                    // Each item points at the last image in the collection, so this assumes the
                    // handler added exactly one image. If it adds none, the item takes the
                    // previous item's index, or -1 before any image exists.
                    item.ImageIndex = imageCollection.Images.Count - 1;
                }
            }
        }
        public static void Register() {
            // Registers this source as the provider of StubGlyphBehavior for ImageListBoxControl.
            BehaviorManager.Register<ImageListBoxControl, StubGlyphBehavior, StubGlyphBehaviorSourceForImageListBox>(source => new StubGlyphBehaviorSourceForImageListBox(source));
        }
        public static void Suppress(Type componentType) {
            // Keeps this source from being used for the given component type.
            BehaviorManager.Suppress(componentType, typeof(StubGlyphBehaviorSourceForImageListBox));
        }
    }
}
namespace DevExpress.XtraEditors.Drawing { 
    using System;
    using System.Collections.Generic;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Drawing.Helpers;
    using DevExpress.Utils.Controls;
    using System.Drawing;
    using DevExpress.Skins;
    using DevExpress.XtraEditors.Controls;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using DevExpress.Utils.Svg;

    /// <summary>
    /// Wraps a list item's view info for drawing a per-item action button.
    /// </summary>
    [ComVisible(true)]
    public class ListItemActionInfo : ObjectInfoArgs {
        protected BaseListBoxViewInfo.ItemInfo info;
        public ListItemActionInfo(BaseListBoxViewInfo.ItemInfo info) {
            this.info = info;
        }
        public int ItemIndex { get { return info.Index; } }
        public object Item { get { return info.Item; } }

        /// <summary>
        /// A new painter is created on every access.
        /// </summary>
        public virtual ObjectPainter Painter { get { return new ListItemActionPainter(); } }
    }

    [ComVisible(true)]
    public class ListItemDeleteActionInfo : ListItemActionInfo {
        public ListItemDeleteActionInfo(BaseListBoxViewInfo.ItemInfo info) : base(info) {
        }

        public override ObjectPainter Painter { get { return new ListItemDeleteActionPainter(); } }

        public SkinElement SkinElement {
            get {
                // Null when there is no item info or no list box to take the skin from.
                if (info == null || info.ListBoxControl == null) return null;
                return EditorsSkins.GetSkin(info.ListBoxControl.LookAndFeel)[EditorsSkins.SkinDeleteListBoxButton];
            }
        }
    }
    [ComVisible(true)]
    public class ListItemActionPainter : ObjectPainter {
        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
            // The button always takes at least a fixed 10 by 10 area.
            return new Rectangle(0, 0, 10, 10);
        }
        public override void DrawObject(ObjectInfoArgs e) {
            Brush brush = Brushes.Red;
            // Hot matches only when it is the sole state flag. Pressed is checked last, so it wins
            // whenever its flag is set.
            if (e.State == ObjectState.Hot) brush = Brushes.Green;
            if ((e.State & ObjectState.Pressed) == ObjectState.Pressed) brush = Brushes.Yellow;
            e.Cache.FillRectangle(brush, e.Bounds);
        }
    }
}
