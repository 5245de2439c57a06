/*
 * Page view info for document group tabs in the Office 2003 style. It derives from
 * Office2003TabPageViewInfo rather than BaseDocumentGroupTabPageViewInfo, so it repeats that
 * class's appearance and image logic. Image lookup is delegated to that class's static helper,
 * which reads the images from the page's document.
 */
using DevExpress.XtraTab.Drawing;
using DevExpress.XtraTab;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using System.Drawing;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class Office2003DocumentGroupTabPageViewInfo : Office2003TabPageViewInfo {
		public Office2003DocumentGroupTabPageViewInfo(IXtraTabPage page)
			: base(page) { }
		protected override AppearanceObject GetPageAppearance(DevExpress.XtraTab.PageAppearance app, ObjectState state, DefaultBoolean isActive) {
			bool isOwnerActive = IsActive;
			// A True or False argument from the caller wins over the group's active flag, and
			// Default falls back to that flag.
			if(isActive != DefaultBoolean.Default) isOwnerActive = isActive != DefaultBoolean.False;
			return PageAppearanceHelper.GetPageAppearance(app, state, isOwnerActive);
		}
		public bool IsActive {
			// Throws InvalidCastException if the owning tab control does not implement
			// IDocumentGroupInfo.
			get { return ((IDocumentGroupInfo)TabControl).IsActive; }
		}
		protected override DevExpress.Utils.ImageOptions GetImageOptions() {
			return BaseDocumentGroupTabPageViewInfo.GetImageOptions(Page);
		}
		public override bool HasImage {
			get {
				DevExpress.Utils.ImageOptions options = GetImageOptions();
				return options != null && options.HasImage;
			}
		}
		public override Size ImageSize {
			get {
				DevExpress.Utils.ImageOptions options = GetImageOptions();
				// A page with no document behind it has no image, so it gets an empty size.
				if(options == null) return Size.Empty;
				return options.GetImageSize();
			}
		}
	}
}
