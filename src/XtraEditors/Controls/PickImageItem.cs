/*
 * Supplies images for image combo box items and captions for an image editor. The obsolete
 * PickImageItem only forwards its constructors to ImageComboBoxItem. The glyph source builds a
 * fresh LargeImages collection for an ImageComboBoxEdit: it asks subscribers of its StubGlyph
 * event for one image per item, drawn from the item's value text. It rebuilds whenever the items
 * or the look-and-feel style change. ImageEditViewInfo shows a localized picture or empty caption,
 * depending on whether the edit value is empty.
 */
using System;
namespace DevExpress.XtraEditors.Controls {
[Obsolete("Use the ImageComboBoxItem item instead.")]
[System.Runtime.InteropServices.ComVisible(true)]
	public class PickImageItem : ImageComboBoxItem {
		/// <summary>
		/// Each overload reaches the three-argument constructor, filling any omitted description or
		/// value with null and any omitted image index with -1; the parameterless one passes an
		/// empty description.
		/// </summary>
		public PickImageItem() : this("", null) { }
		public PickImageItem(string description, object value, int imageIndex) : base(description, value, imageIndex) { }
		public PickImageItem(string description, object value) : this(description, value, -1) { }
		public PickImageItem(object value, int imageIndex) : this(null, value, imageIndex) { }
		public PickImageItem(string description, int imageIndex) : this(description, null, imageIndex) { }
		public PickImageItem(int imageIndex) : this(null, null, imageIndex) { }
		public PickImageItem(object value) : this(null, value, -1) { }
		public PickImageItem(string description) : this(description, null, -1) { }
	}
}
namespace DevExpress.XtraEditors.Behaviors {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using DevExpress.Utils;
	using DevExpress.Utils.Behaviors;
	using DevExpress.Utils.Behaviors.Common;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraEditors.ViewInfo;
	[System.Runtime.InteropServices.ComVisible(true)]
	public class StubGlyphBehaviorSourceForImageComboBox : IStubGlyphBehaviorSource, IBehaviorSource, IDisposable {
		/// <summary>
		/// The editor whose items and look-and-feel are watched; it is set once in the constructor
		/// and cleared on dispose.
		/// </summary>
		protected ImageComboBoxEdit source;
		event EventHandler<StubGlyphEventArgs> IStubGlyphBehaviorSource.StubGlyph {
			add {
				source.Properties.Items.CollectionChanged += Items_CollectionChanged;
				source.LookAndFeel.StyleChanged += LookAndFeel_StyleChanged;
				InternalEvent += value;
				// Images are built at once, so items that already exist get glyphs as soon as a
				// handler subscribes.
				UpdateImageCollection(source);
			}
			remove {
				source.Properties.Items.CollectionChanged -= Items_CollectionChanged;
				source.LookAndFeel.StyleChanged -= LookAndFeel_StyleChanged;
				InternalEvent -= value;
			}
		}
		event EventHandler<StubGlyphEventArgs> InternalEvent;
		protected StubGlyphBehaviorSourceForImageComboBox(ImageComboBoxEdit source) {
			this.source = source;
		}
		void Items_CollectionChanged(object sender, CollectionChangeEventArgs e) {
			UpdateImageCollection(source);
		}
		void LookAndFeel_StyleChanged(object sender, EventArgs e) {
			UpdateImageCollection(source);
		}
		void UpdateImageCollection(ImageComboBoxEdit imageComboBoxEdit) {
			// With no subscribers there is nothing to draw, so LargeImages is left as it is.
			if (InternalEvent == null)
				return;
			ImageCollection imageCollection = new DevExpress.Utils.ImageCollection();
			Image fakeImageToSize = null;
			// The sample text "A" is drawn only to learn the glyph size; that image is never
			// added, and if no handler supplies one the collection keeps its default size.
			InternalEvent(imageComboBoxEdit, new StubGlyphEventArgs((Image image) => { fakeImageToSize = image; }, imageComboBoxEdit.LookAndFeel, "A"));
			if (fakeImageToSize != null)
				imageCollection.ImageSize = fakeImageToSize.Size;
			imageComboBoxEdit.Properties.LargeImages = imageCollection;
			foreach (ImageComboBoxItem item in imageComboBoxEdit.Properties.Items) {
				if (item != null) {
					// A null item.Value gives empty text; the value's text is what the glyph is drawn
					// from.
					InternalEvent(imageComboBoxEdit, new StubGlyphEventArgs((Image image) => { imageCollection.Images.Add(image); }, imageComboBoxEdit.LookAndFeel, Convert.ToString(item.Value)));
					// Points the item at the image just added; for example, the third item gets
					// index 2 after three adds.
					item.ImageIndex = imageCollection.Images.Count - 1;
				}
			}
		}
		void IDisposable.Dispose() {
			if (source != null)
				OnDisposing();
			// Clearing source makes a second Dispose skip OnDisposing.
			source = null;
			GC.SuppressFinalize(this);
		}
		protected virtual void OnDisposing() { }
		/// <summary>
		/// Tells BehaviorManager to create one of these sources for each ImageComboBoxEdit that
		/// uses StubGlyphBehavior.
		/// </summary>
		public static void Register() {
			BehaviorManager.Register<ImageComboBoxEdit, StubGlyphBehavior, StubGlyphBehaviorSourceForImageComboBox>(
				(ImageComboBoxEdit source) => new StubGlyphBehaviorSourceForImageComboBox(source)
			);
		}
		public static void Suppress(Type componentType) {
			BehaviorManager.Suppress(componentType, typeof(StubGlyphBehaviorSourceForImageComboBox));
		}
	}
}

namespace DevExpress.XtraEditors.ViewInfo {
	using DevExpress.XtraEditors.Repository;
	using System;
	[System.Runtime.InteropServices.ComVisible(true)]
	public class ImageEditViewInfo : BlobBaseEditViewInfo {
		public ImageEditViewInfo(RepositoryItem item)
			: base(item) {
		}
		protected override void OnEditValueChanged() {
			// The caption is set directly here from whether the data is empty.
			RefreshDisplayText = false;
			if (!IsDataEmpty)
				fDisplayText = Controls.Localizer.Active.GetLocalizedString(Controls.StringId.ImagePopupPicture);
			else
				fDisplayText = Controls.Localizer.Active.GetLocalizedString(Controls.StringId.ImagePopupEmpty);
		}
	}
}
