/*
 * Specializes the combo box popup list. It supplies its own accessibility object. After each
 * selection change it asks the owning editor to recheck its focused accessible object, skipping
 * this while loading, while disposing or without an owner. Once loaded, it sets the focused item
 * index to -1 so that no item starts out focused.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Impl;
using DevExpress.Utils.Text;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Accessibility;
using ComEditors = DevExpress.XtraEditors;
namespace DevExpress.XtraEditors.Popup {
	[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	[ToolboxItem(false), ComVisible(true)]
	public class ComboBoxPopupListBox : PopupListBox {		
		public ComboBoxPopupListBox(ComboBoxPopupListBoxForm ownerForm) : base(ownerForm) {}
		protected override BaseAccessible CreateAccessibleInstance() {
			return new ComboBoxListBoxAccessible(this);
		}
		protected internal override void OnSelectionChanged() {
			base.OnSelectionChanged();
			if(IsLoading || IsDisposing || OwnerEdit == null) return;
			if(CanChangeSelection && EnableAccessibleOnSelectedIndexChanged) {
				OwnerEdit.CheckFocusedAccessibleObject();
			}
		}
		protected override void OnLoaded() {
			base.OnLoaded();
			ViewInfo.FocusedItemIndex = -1;
		}
	}
}
