using System.Collections;
using DevExpress.Data.Filtering;

namespace DevExpress.Utils {
	public interface ISupportSearchDataAdapter {
		bool AdapterEnabled { get; set; }
		CriteriaOperator FilterCriteria { get; set; }
		int GetSourceIndex(int filteredIndex);
		int GetVisibleIndex(int index);
		int VisibleCount { get; }
	}
	/// <summary>
	/// Rows of a list as a search sees them. The criteria are kept for the filtering engine, which
	/// is not part of this library, so every row stays visible.
	/// </summary>
	public class SearchDataAdapter {
		IList dataSource;
		public void SetDataSource(IList dataSource) {
			this.dataSource = dataSource;
		}
		public CriteriaOperator FilterCriteria { get; set; }
		public int VisibleCount { get { return dataSource != null ? dataSource.Count : 0; } }
		/// <summary>
		/// The row itself; the field name is not used.
		/// </summary>
		public object GetValueAtIndex(string fieldName, int index) {
			return dataSource[index];
		}
	}
	public class SearchDataAdapter<T> : SearchDataAdapter { }
}
