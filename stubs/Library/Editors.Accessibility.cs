// Stand-in for the accessibility objects of the editors and popup list boxes (what screen readers
// see). Nothing is reported to the system.
namespace DevExpress.Accessibility {
	public class BaseAccessible { }
	public class BaseEditAccessible : BaseAccessible { }
	public class ComboBoxListBoxAccessible : BaseAccessible {
		public ComboBoxListBoxAccessible(DevExpress.XtraEditors.Popup.PopupListBox listBox) { }
	}
}
