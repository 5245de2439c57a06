/*
 * Builds the view info for one tab page in a document group. The header appearance follows whether
 * the owning group is active. The tab image comes from the page's document, not from the page. The
 * static GetImageOptions is shared with the Office 2003 and Windows XP page view infos, which
 * derive from other base classes.
 */
using DevExpress.XtraTab.ViewInfo;
using System.Drawing;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class BaseDocumentGroupTabPageViewInfo : BaseTabPageViewInfo {
		public BaseDocumentGroupTabPageViewInfo(IXtraTabPage page) : base(page) { }
		protected override AppearanceObject GetPageAppearance(DevExpress.XtraTab.PageAppearance app, ObjectState state, DefaultBoolean isActive) {
			bool isOwnerActive = IsActive;
			// A True or False argument overrides the group's own IsActive flag, and Default keeps
			// it. For example, state Selected with isActive False gives the inactive appearance
			// even in the active group.
			if (isActive != DefaultBoolean.Default) isOwnerActive = isActive != DefaultBoolean.False;
			return PageAppearanceHelper.GetPageAppearance(app, state, isOwnerActive);
		}
		public bool IsActive {
			// The owning tab control must implement IDocumentGroupInfo, or this cast throws
			// InvalidCastException.
			get { return ((IDocumentGroupInfo)TabControl).IsActive; }
		}
		protected override DevExpress.Utils.ImageOptions GetImageOptions() {
			return GetImageOptions(Page);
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
				if(options == null) return Size.Empty;
				return options.GetImageSize();
			}
		}
		public static DevExpress.Utils.ImageOptions GetImageOptions(IXtraTabPage page) {
			IBaseDocumentInfo info = page as IBaseDocumentInfo;
			// Pages that are not document infos, or that have no document, give null. HasImage
			// then reports no image and ImageSize reports Size.Empty.
			if(info != null && info.BaseDocument != null) return info.BaseDocument.ImageOptions;
			return null;
		}
	}
}
