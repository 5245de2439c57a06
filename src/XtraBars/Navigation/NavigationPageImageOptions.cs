/*
 * Supplies image settings for a navigation page: indexed images are taken from the image
 * collection of the NavigationFrame that hosts the page, and any image setting change makes the
 * page lay itself out again. The options keep a link to their page until they are disposed. The
 * Image, SvgImage and ImageUri overrides only pass values to the base class and show them as
 * designer smart-tag properties.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Design;
using DevExpress.Utils.Svg;
namespace DevExpress.XtraBars.Navigation {
	[ComVisible(true)]
	public class NavigationPageImageOptions : ImageCollectionImageOptions {
		NavigationPageBase owner;
		public NavigationPageImageOptions(NavigationPageBase owner) {
			this.owner = owner;
		}
		protected override void OnDisposing() {
			base.OnDisposing();
			// The link is cleared after base disposal, so GetImageCollection returns null from
			// then on.
			this.owner = null;
		}
		[SmartTagProperty("Image", "Image")]
		public override System.Drawing.Image Image {
			get { return base.Image; }
			set { base.Image = value; }
		}
		[SmartTagProperty("Svg Image", "Image")]
		public override SvgImage SvgImage {
			get { return base.SvgImage; }
			set { base.SvgImage = value; }
		}
		[SmartTagProperty("ImageUri", "Image")]
		public override DevExpress.Utils.DxImageUri ImageUri {
			get { return base.ImageUri; }
			set { base.ImageUri =value; }
		}
		protected override object GetImageCollection() {
			// Returns no collection when the options are disposed or the page's owner is not a
			// NavigationFrame.
			NavigationFrame frame = owner != null ? (owner.Owner as NavigationFrame) : null;
			if(frame == null) return null;
			return frame.GetImages();
		}
		protected override void OnObjectChanged(string propertyName, bool imageSizeChanged = false) {
			// Changes made during disposal or inside an update lock are skipped, and the page is
			// not asked to lay out again.
			if(IsDisposing || IsUpdateLocked) return;
			base.OnObjectChanged(propertyName, imageSizeChanged);
			this.owner.LayoutChanged();
		}
	}
}
