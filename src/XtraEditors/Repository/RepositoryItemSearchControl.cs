namespace DevExpress.XtraEditors.Repository {
	/// <summary>
	/// The settings of the search box editor.
	/// </summary>
	public class RepositoryItemSearchControl : RepositoryItemButtonEdit {
		public override string EditorTypeName { get { return "SearchControl"; } }
		public DevExpress.Utils.ISearchControlClient Client { get; set; }
	}
}
