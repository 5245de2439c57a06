/*
 * Collects a layout tree into a flat list in Accept order, with the starting item first. Each
 * GetItemsList call starts a new list, so lists returned earlier are left unchanged.
 */
using System.Collections.Generic;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Helpers {
	public class FlatItemsList : BaseVisitor {
		List<BaseLayoutItem> items;
		public List<BaseLayoutItem> GetItemsList(BaseLayoutItem item) {
			items = new List<BaseLayoutItem>();
			item.Accept(this);
			return items;
		}
		public override void Visit(BaseLayoutItem item) {
			items.Add(item);
		}
	}
}
