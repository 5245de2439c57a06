// Stand-in for the criteria engine pieces that the list boxes' search uses: the compiled
// property descriptors and the criteria compiler that turns criteria into a predicate, the
// multi-column search criteria builder of the tree list box, and the template helper that lists
// the columns a tile template shows. Nothing is compiled or searched.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Helpers {
	public class CriteriaCompilerDescriptor {
		public static CriteriaCompilerDescriptor Get(PropertyDescriptorCollection properties) { return null; }
	}
	public static class CriteriaCompiler {
		public static Func<object, bool> ToUntypedPredicate(CriteriaOperator criteria, CriteriaCompilerDescriptor descriptor) { return null; }
	}
	public static class DxFtsContainsHelperAlt {
		public static CriteriaOperator Create(FindSearchParserResults result, FilterCondition filterCondition, bool isServerMode) { return null; }
	}
}
namespace DevExpress.XtraEditors.TableLayout {
	public static class TileTemplateHelper {
		public static IEnumerable<string> GetUsedColumns(BaseListBoxControl listBox, bool includeUnbound) { return new string[0]; }
	}
}
