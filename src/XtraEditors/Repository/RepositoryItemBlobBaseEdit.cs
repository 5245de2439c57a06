using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The settings of the editors whose drop-down edits a large value (memo, image); the
	/// PopupButtonsCreating handlers are stored here.
	/// </summary>
	public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase {
		static readonly object popupButtonsCreating = new object();
		public RepositoryItemBlobBaseEdit() { }
		[Browsable(false)]
		public override string EditorTypeName { get { return "BlobBaseEdit"; } }
		[DXCategory(CategoryName.Events)]
		public event PopupButtonsEventHandler PopupButtonsCreating {
			add { Events.AddHandler(popupButtonsCreating, value); }
			remove { Events.RemoveHandler(popupButtonsCreating, value); }
		}
	}
}
