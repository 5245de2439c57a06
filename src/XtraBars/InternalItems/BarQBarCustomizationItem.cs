/*
 * Provides a private container item for a bar manager that always paints as a caption only, never
 * allows a stub glyph and reports itself as private. It overrides the base class's paint style,
 * stub glyph and private item checks with fixed values, so per-link settings have no effect on
 * them.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Web;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Drawing.Design;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
namespace DevExpress.XtraBars.InternalItems {
	[ComVisible(true)]
	public class BarQBarCustomizationItem : BarCustomContainerItem {
		internal BarQBarCustomizationItem(BarManager barManager) : base(barManager) { }
		/// <summary>
		/// The link argument is ignored, so every link of this item gets the Caption style.
		/// </summary>
		protected internal override BarItemPaintStyle CalcRealPaintStyle(BarItemLink link) {
			return BarItemPaintStyle.Caption;
		}
		protected internal override DefaultBoolean DefaultAllowStubGlyph { get { return DefaultBoolean.False; } }
		protected internal override bool ActualAllowStubGlyph { get { return false; } }
		protected internal override bool IsPrivateItem { get { return true; } }
	}
}
