namespace DevExpress.XtraLayout.Utils {
	/// <summary>
	/// Visits the items of a layout tree; BaseLayoutItem.Accept calls Visit for the item and, in a
	/// group, for every nested item.
	/// </summary>
	public abstract class BaseVisitor {
		public virtual void Visit(BaseLayoutItem item) { }
	}
	public abstract class UpdateControlsHelper : BaseVisitor {
		public override void Visit(BaseLayoutItem item) {
			Update(item as LayoutControlItem);
		}
		protected abstract void Update(LayoutControlItem item);
	}
}
