using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace DevExpress.XtraEditors.Popup {
	/// <summary>
	/// Builds the content of a color editor's drop-down: a tab control with the pages Custom (the
	/// color cells), Web and System (color lists). Before the drop-down shows, a page is shown only
	/// when the editor's settings ask for it, and the tab header only when more than one page is.
	/// </summary>
	public class PopupColorBuilder {
		readonly IPopupColorEdit owner;
		readonly ColorEditTabControlBase tabControl;
		readonly ColorCellsControl cellsControl;
		public PopupColorBuilder(IPopupColorEdit owner) {
			this.owner = owner;
			this.tabControl = owner.CreateTabControl();
			this.cellsControl = new ColorCellsControl();
			InitPage(0, "Custom", cellsControl);
			InitPage(1, "Web", owner.CreateColorListBox());
			InitPage(2, "System", owner.CreateColorListBox());
		}
		void InitPage(int index, string caption, Control content) {
			XtraTabPage page = tabControl.TabPages[index];
			page.Text = caption;
			content.Dock = DockStyle.Fill;
			page.Controls.Add(content);
		}
		public IPopupColorEdit Owner { get { return owner; } }
		public Control EmbeddedControl { get { return tabControl; } }
		public XtraTabControl TabControl { get { return tabControl; } }
		public ColorCellsControl CellsControl { get { return cellsControl; } }
		public object ResultValue { get { return owner.EditValue; } }
		public void OnShowPopup() {
			RepositoryItemColorEdit properties = owner.Properties;
			if(properties != null) {
				tabControl.TabPages[0].PageVisible = properties.ShowCustomColors;
				tabControl.TabPages[1].PageVisible = properties.ShowWebColors;
				tabControl.TabPages[2].PageVisible = properties.ShowSystemColors;
			}
			tabControl.InitShowTabHeader();
		}
		public Size CalcContentSize() {
			return tabControl.Size;
		}
		public void ProcessKeyDown(KeyEventArgs e) {
			if(!e.Handled && e.KeyCode == Keys.Tab)
				tabControl.ProcessTabKey(e);
		}
	}
}
