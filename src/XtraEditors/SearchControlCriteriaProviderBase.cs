using System;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.Utils;

namespace DevExpress.XtraEditors {
	/// <summary>
	/// Turns the query of a search control into the criteria of its client.
	/// </summary>
	public abstract class SearchControlCriteriaProviderBase : IDisposable {
		public CriteriaOperator CalcActiveCriteriaOperator(SearchControlQueryParamsEventArgs args) {
			return CalcActiveCriteriaOperatorCore(args, CalcResultCore(args));
		}
		protected abstract CriteriaOperator CalcActiveCriteriaOperatorCore(SearchControlQueryParamsEventArgs args, FindSearchParserResults result);
		protected abstract FindSearchParserResults CalcResultCore(SearchControlQueryParamsEventArgs args);
		protected virtual void DisposeCore() { }
		public void Dispose() {
			DisposeCore();
		}
	}
}
