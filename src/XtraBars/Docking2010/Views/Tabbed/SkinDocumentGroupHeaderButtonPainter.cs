/*
 * Painters for buttons in a document group's tab header: one for built-in buttons and one for user
 * buttons. Both use the docking skin's document group header button element. Each falls back to
 * the base tab skin element when the docking skin does not define it.
 */
using DevExpress.XtraTab.ViewInfo;
using DevExpress.Skins;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed {
	class SkinDocumentGroupHeaderButtonPainter : SkinTabHeaderButtonPainter {
		public SkinDocumentGroupHeaderButtonPainter(ISkinProvider provider) : base(provider) { }
		protected override SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind) {
			// The kind argument is used only by the base fallback. When the docking element
			// exists, every kind gets the same element.
			return DockingSkins.GetSkin(Provider)[DockingSkins.SkinDocumentGroupTabHeaderButton] ?? base.GetSkinElement(e, kind);
		}
	}
	class SkinDocumentGroupCustomHeaderButtonPainter : SkinTabCustomHeaderButtonPainter {
		public SkinDocumentGroupCustomHeaderButtonPainter(ISkinProvider provider, ButtonPredefines kind) : base(provider, kind) { }
		protected override SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind) {
			return DockingSkins.GetSkin(Provider)[DockingSkins.SkinDocumentGroupTabHeaderButton] ?? base.GetSkinElement(e, kind);
		}
	}
}
