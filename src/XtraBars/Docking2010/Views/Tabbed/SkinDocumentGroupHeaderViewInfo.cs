/*
 * Lays out the skin-style header for a document group. It creates document-aware page view infos
 * and header button painters, and reads header metrics from the docking skin. Each metric uses the
 * light-view property when the skin defines it and the owner allows the light view. Otherwise it
 * reads the regular document property. If that property is missing, it falls back to the base tab
 * value. All values are rounded and scaled by the skin's DPI factor.
 */
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Skins;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Buttons;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class SkinDocumentGroupHeaderViewInfo : SkinTabHeaderViewInfo {
		public SkinDocumentGroupHeaderViewInfo(BaseTabControlViewInfo viewInfo) : base(viewInfo) { }
		/// <summary>
		/// User buttons get the custom painter, which carries the button's kind. Every other button
		/// type shares the generic header button painter. ViewInfo is passed as the skin provider
		/// through an as-cast.
		/// </summary>
		protected internal override EditorButtonPainter OnHeaderButtonGetPainter(TabButtonInfo button) {
			if (button.ButtonType == TabButtonType.User)
				return new SkinDocumentGroupCustomHeaderButtonPainter(ViewInfo as SkinDocumentGroupViewInfo, button.Button.Kind);
			return new SkinDocumentGroupHeaderButtonPainter(ViewInfo as SkinDocumentGroupViewInfo);
		}
		protected override BaseTabPageViewInfo CreatePage(IXtraTabPage page) {
			return new SkinDocumentGroupTabPageViewInfo(page);
		}
		/// <summary>
		/// False when there is no tab control, when the control is not a DocumentGroupInfo, or when
		/// it has no owner. Otherwise the owner decides.
		/// </summary>
		bool CanUseLightView { 
			get {
				if(TabControl == null) return false;
				DocumentGroupInfo info = TabControl as DocumentGroupInfo;
				return info != null && info.Owner != null && info.Owner.CanUseLightView;
			} 
		}
		protected override int GetSelectedHeaderHGrow() {
			Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
			// For example, a skin that defines LightSelectedHeaderHGrow, in a group whose owner
			// allows the light view, uses that property. If either condition is false,
			// SelectedDocumentHeaderHGrow is read, with the base value as its default.
			if(s.Properties.ContainsProperty(DockingSkins.LightSelectedHeaderHGrow) && CanUseLightView)
				return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightSelectedHeaderHGrow, base.GetSelectedHeaderHGrow(), s.DpiScaleFactor);
			return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.SelectedDocumentHeaderHGrow, base.GetSelectedHeaderHGrow(), s.DpiScaleFactor);
		}
		protected override int GetSelectedHeaderUpGrow() {
			Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
			if(s.Properties.ContainsProperty(DockingSkins.LightSelectedHeaderUpGrow) && CanUseLightView)
				return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightSelectedHeaderUpGrow, base.GetSelectedHeaderUpGrow(), s.DpiScaleFactor);
			return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.SelectedDocumentHeaderUpGrow, base.GetSelectedHeaderUpGrow(), s.DpiScaleFactor);
		}
		protected override int BorderToTabHeadersIndent {
			get {
				Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
				if(s.Properties.ContainsProperty(DockingSkins.LightBorderToTabHeadersIndent) && CanUseLightView)
					return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightBorderToTabHeadersIndent, base.BorderToTabHeadersIndent, s.DpiScaleFactor);
				return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.BorderToDocumentHeadersIndent, base.BorderToTabHeadersIndent, s.DpiScaleFactor);
			}
		}
		protected override int GetHeaderGrowDownValue(BaseTabPageViewInfo info, Skin skin) {
			// The base value is the default for every skin lookup below. It is returned unchanged
			// when no rule applies.
			int retValue = base.GetHeaderGrowDownValue(info, skin);
			if(info.Page == info.ViewInfo.SelectedTabPage) {
				// Only a selected page whose headers are at the top, or at the enum's default
				// location, gets the selected down-grow. Any other page goes on to the light-view
				// check.
				if(HeaderLocation == TabHeaderLocation.Top || HeaderLocation == default(TabHeaderLocation)) {
					Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
					if(s.Properties.ContainsProperty(DockingSkins.LightSelectedHeaderDownGrow) && CanUseLightView)
						return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightSelectedHeaderDownGrow, retValue, s.DpiScaleFactor);
					else
						return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.SelectedDocumentHeaderDownGrow, retValue, s.DpiScaleFactor);
				}
			}
			string headerGrowDown = GetHeaderDownGrow(info);
			// The light document down-grow replaces the value only when the page uses the standard
			// HeaderDownGrow property and the light view is allowed.
			if(headerGrowDown == TabSkinProperties.HeaderDownGrow && CanUseLightView) {
				Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
				return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightDocumentHeaderDownGrow, retValue, s.DpiScaleFactor);
			}
			return retValue;
		}
		protected override int GetAdditionalLength() {
			Skin s = DockingSkins.GetSkin(TabControl.LookAndFeel);
			// Follows the same rule as the grow metrics above: the light row length if it is
			// defined and allowed, then RowAdditionalLength, then the base length.
			if(s.Properties.ContainsProperty(DockingSkins.LightRowAdditionalLength) && CanUseLightView)
				return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.LightRowAdditionalLength, base.GetAdditionalLength(), s.DpiScaleFactor);
			return s.Properties.GetRoundScaledIntegerOrDefault(DockingSkins.RowAdditionalLength, base.GetAdditionalLength(), s.DpiScaleFactor);
		}
	}
}
