/*
 * Tab control view info for document groups in the skin style. It takes the pane and header
 * elements from the docking skin and reports the group's active state. The colored-tab text colors
 * come from the docking skin when that skin has a document group header.
 */
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Skins;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using System.Drawing;
using DevExpress.XtraBars.Extensions;
using DevExpress.XtraBars.Extensions.Skins;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class SkinDocumentGroupViewInfo : SkinTabControlViewInfo {
		Skin skin;
		public SkinDocumentGroupViewInfo(IXtraTab tabControl)
			: base(tabControl) {
			// The docking skin is resolved once here and stored. This field is not reassigned
			// anywhere else in the class.
			skin = DockingSkins.GetSkin(TabControl.LookAndFeel);
		}
		public override SkinElement SkinPane {
			get {
				DocumentGroupInfo info = TabControl as DocumentGroupInfo;
				// The null-safe chain gives false when the control is not a DocumentGroupInfo or
				// has no owner. A null element from the lookup falls back to the base pane.
				bool canUseLightView = info.Get(x => x.Owner, null).Get(x => x.CanUseLightView, false);
				return skin.GetSkinElementRecursive(DockingSkins.SkinLightDocumentGroupTabPane, TabControl.LookAndFeel, canUseLightView) ?? base.SkinPane;
			}
		}
		public override SkinElement SkinHeader {
			get {
				DocumentGroupInfo info = TabControl as DocumentGroupInfo;
				bool canUseLightView = info.Get(x => x.Owner, null).Get(x => x.CanUseLightView, false);
				return skin.GetSkinElementRecursive(DockingSkins.SkinLightDocumentGroupTabHeader, TabControl.LookAndFeel, canUseLightView) ?? base.SkinHeader;
			}
		}
		public override bool AllowInactiveState {
			// Inactive drawing is allowed except while this view info is being disposed.
			get { return !IsDisposing; }
		}
		public override bool IsActive {
			// Throws InvalidCastException if the tab control does not implement
			// IDocumentGroupInfo.
			get { return ((IDocumentGroupInfo)TabControl).IsActive; }
		}
		public override Color GetSkinColoredTabAdjustForeColor() {
			// The color comes from the docking skin's properties only when that skin defines the
			// document group header element. Otherwise the base skin color is used.
			if(skin[DockingSkins.SkinDocumentGroupTabHeader] == null) return base.GetSkinColoredTabAdjustForeColor();
			return skin.Properties.GetColor(TabSkinProperties.ColoredTabAdjustForeColor);
		}
		public override Color GetSkinColoredTabBaseForeColor() {
			if(skin[DockingSkins.SkinDocumentGroupTabHeader] == null) return base.GetSkinColoredTabBaseForeColor();
			return skin.Properties.GetColor(TabSkinProperties.ColoredTabBaseForeColor);
		}
	}
}
