/*
 * Lookup settings keep the text shown for an empty value; GetNullEditText returns it, and Assign
 * copies it from other lookup settings.
 */
namespace DevExpress.XtraEditors.Repository {
	public class RepositoryItemLookUpEditBase : RepositoryItem {
		string nullText = string.Empty;
		public string NullText {
			get { return nullText; }
			set { nullText = value; }
		}
		public virtual string GetNullEditText() {
			return NullText;
		}
		public override void Assign(RepositoryItem item) {
			base.Assign(item);
			RepositoryItemLookUpEditBase source = item as RepositoryItemLookUpEditBase;
			if(source != null)
				nullText = source.NullText;
		}
	}
}
