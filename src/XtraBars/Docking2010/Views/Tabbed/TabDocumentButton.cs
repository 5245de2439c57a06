/*
 * Skin painters for buttons on document tab pages. SkinDocumentButtonPainter takes its element
 * from the docking skin. The panel painter hands out TabDocumentButtonSkinPainter, which picks a
 * docking-skin background according to the panel state. Each painter falls back to the base
 * element or skin when the docking skin has none.
 */
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class SkinDocumentButtonPainter : SkinTabPageButtonPainter {
		public SkinDocumentButtonPainter(ISkinProvider provider)
			: base(provider) {
		}
		protected override SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind) {
			return DockingSkins.GetSkin(Provider)[DockingSkins.SkinDocumentGroupTabPageButton] ?? base.GetSkinElement(e, kind);
		}
	}
	class TabDocumentButtonSkinPainter : TabButtonSkinPainter {
		public TabDocumentButtonSkinPainter(ISkinProvider provider) : base(provider) { }
		protected override SkinElement GetBackground(TabButtonsPanelState state) {
			// The Active panel state maps to the inactive-tab-page button element, Selected maps
			// to the active one, and any other state maps to the plain element. A missing element
			// falls back to the parameterless base GetBackground.
			switch (state) {
				case TabButtonsPanelState.Active:
					return DockingSkins.GetSkin(SkinProvider)[DockingSkins.SkinDocumentGroupInactiveTabPageButton] ?? base.GetBackground();
				case TabButtonsPanelState.Selected:
					return DockingSkins.GetSkin(SkinProvider)[DockingSkins.SkinDocumentGroupActiveTabPageButton] ?? base.GetBackground();
				default:
					return DockingSkins.GetSkin(SkinProvider)[DockingSkins.SkinDocumentGroupTabPageButton] ?? base.GetBackground();
			}
		}
		protected override Skin GetSkin() {
			return DockingSkins.GetSkin(SkinProvider) ?? base.GetSkin();
		}
	}
	class TabDocumentButtonsPanelSkinPainter : TabButtonsPanelSkinPainter {
		public TabDocumentButtonsPanelSkinPainter(ISkinProvider provider) : base(provider) { }
		public override BaseButtonPainter GetButtonPainter() {
			// A new button painter is created on each call, bound to this panel painter's
			// provider.
			return new TabDocumentButtonSkinPainter(Provider);
		}
	}
}
