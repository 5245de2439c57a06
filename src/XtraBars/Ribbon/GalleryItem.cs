/*
 * Gallery items report no image lists and answer the image-URI client interface with no look and
 * feel and no glyph skinning, ignoring any skinning value set. Design mode comes from the
 * component's own DesignMode.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public class GalleryItem : Component, IDXImageUriClient {
		public object Images { get { return null; } }
		public object HoverImages { get { return null; } }
		protected internal virtual void RefreshGallery() { }
		protected internal virtual void OnPropertiesChanged() { }
		bool IDXImageUriClient.SupportsLookAndFeel { get { return false; } }
		bool IDXImageUriClient.SupportsGlyphSkinning { get { return false; } }
		UserLookAndFeel IDXImageUriClient.LookAndFeel { get { return null; } }
		void IDXImageUriClient.SetGlyphSkinningValue(bool value) { }
		bool IDXImageUriClient.IsDesignMode { get { return DesignMode; } }
	}
	[ComVisible(true)]
	public class GalleryItemGroup { }
}
