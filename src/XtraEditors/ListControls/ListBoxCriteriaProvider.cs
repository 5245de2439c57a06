/*
 * Builds filter criteria for a search control attached to a list box. The search text is parsed by
 * FindSearchParser, and the parse result becomes a full-text contains criterion over the list
 * box's searched column names. Dispose drops the list box reference.
 */
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using System.Linq;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraEditors.TableLayout;
using System.Runtime.InteropServices;

namespace DevExpress.XtraEditors.ListControls {
	[ComVisible(true)]
	public class ListBoxCriteriaProvider : SearchControlCriteriaProviderBase {
		protected BaseListBoxControl listBox;
		public ListBoxCriteriaProvider(BaseListBoxControl listBox) {
			this.listBox = listBox;
		}
		protected override CriteriaOperator CalcActiveCriteriaOperatorCore(SearchControlQueryParamsEventArgs args, FindSearchParserResults result) {
			// The field name "Column" is used when the list box is unbound or has an empty
			// DisplayMember; otherwise DisplayMember is searched.
			string displayMember = "Column";
			if(listBox.DataSource != null && !string.IsNullOrEmpty(listBox.DisplayMember)) {
				displayMember = listBox.DisplayMember;
			}
			List<string> res = new List<string>();
			res.Add(displayMember);
			List<string> checkedColumn = res;
			// In bound template mode, the columns returned by TileTemplateHelper.GetUsedColumns
			// replace the display member entirely as the searched fields.
			if(listBox.IsTemplateMode && listBox.IsBoundMode) {
				checkedColumn.Clear();
				checkedColumn.AddRange(TileTemplateHelper.GetUsedColumns(listBox, false));
			}
			return DxFtsContainsHelper.Create(checkedColumn.ToArray(), result, args.FilterCondition);
		}
		protected override FindSearchParserResults CalcResultCore(SearchControlQueryParamsEventArgs args) {
			return new FindSearchParser().Parse(args.SearchText);
		}
		protected override void DisposeCore() {
			listBox = null;
		}
	}
}
