/*
 * A ribbon owns one BarManager, created with the control, and a default page category whose page
 * collection is bound to this ribbon, so pages added there get their Ribbon set to it.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils.VisualEffects;

namespace DevExpress.XtraBars.Ribbon {
	[ComVisible(true)]
	public class RibbonControl : Control, ISupportAdornerUIManager {
		BarManager manager = new BarManager();
		RibbonPageCategory defaultPageCategory;
		public RibbonControl() {
			defaultPageCategory = new RibbonPageCategory(this);
		}
		public BarManager Manager { get { return manager; } }
		public RibbonPageCategory DefaultPageCategory { get { return defaultPageCategory; } }
		public RibbonBaseKeyTipManager KeyTipManager { get { return null; } }
		/// <summary>
		/// Merged state is derived only from MergeOwner; MergedRibbon plays no part in it.
		/// </summary>
		public bool IsMerged { get { return MergeOwner != null; } }
		public RibbonControl MergedRibbon { get; private set; }
		public RibbonControl MergeOwner { get; private set; }
		public Control ApplicationButtonDropDownControl { get; set; }
		/// <summary>
		/// The adorner manager sees the control's own Visible value.
		/// </summary>
		bool ISupportAdornerUIManager.IsVisible { get { return Visible; } }
	}
	[ComVisible(true)]
	public class RibbonPageCategory {
		RibbonPageCollection pages;
		public RibbonPageCategory(RibbonControl ribbon) {
			pages = new RibbonPageCollection(ribbon);
		}
		public RibbonPageCollection Pages { get { return pages; } }
	}
}
